/*
 * Pairs a planned date with a Wdrozenie id, which is given both as a Guid marked [Obsolete] and as
 * an int; the properties only wrap fields.
 */
using System;

namespace Ixnoria.WebServers.Models.LicenseServer.WdrozeniaModels
{
    [Serializable]
    public class AddPlanowanaDataSzkoleniaDto
    {
        private DateTime plannedTrainingDate;
        public DateTime PlanowanaDataSzkolenia { get => plannedTrainingDate; set => plannedTrainingDate = value; }

        private Guid wdrozenieId;
        [Obsolete("ID jako GUID, do usunięcia")]
        public Guid WdrozenieId { get => wdrozenieId; set => wdrozenieId = value; }

        /// <summary>
        /// Not nullable: if unset, it is 0.
        /// </summary>
        private int wdrozenieIntId;
        public int WdrozenieID { get => wdrozenieIntId; set => wdrozenieIntId = value; }
    }
}
