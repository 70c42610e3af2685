/*
 * Holds plain data with no behaviour: every public property reads and writes one private field, so
 * values pass through exactly as set, with no check. The responsible user and the organization
 * each come in two forms, a nullable Guid marked [Obsolete] and a nullable int, in members whose
 * names differ only in letter case.
 */
using System;
using System.Collections.Generic;

namespace Ixnoria.WebServers.Models.LicenseServer.WdrozeniaModels
{
    [Serializable]
    public class AddNewWdrozenieDto
    {
        /// <summary>
        /// Not nullable: if never set, it holds default(DateTime), which is DateTime.MinValue.
        /// </summary>
        private DateTime plannedLaunchDate;
        public DateTime PlanowanaDataWdrozenia { get => plannedLaunchDate; set => plannedLaunchDate = value; }

        private string organizationName;
        public string Kancelaria { get => organizationName; set => organizationName = value; }

        /// <summary>
        /// Stores the reference it is given, not a copy, so a lazy sequence runs again on each
        /// enumeration.
        /// </summary>
        private IEnumerable<Guid> deployedIds;
        public IEnumerable<Guid> WdrazaneProgramyIds { get => deployedIds; set => deployedIds = value; }

        private Guid? responsibleUserId;
        [Obsolete("ID jako GUID, do usunięcia")]
        public Guid? ResponsibleUserId { get => responsibleUserId; set => responsibleUserId = value; }

        private int? responsibleUserIntId;
        public int? ResponsibleUserID { get => responsibleUserIntId; set => responsibleUserIntId = value; }

        private string phoneNumber;
        public string NrTelefonu { get => phoneNumber; set => phoneNumber = value; }

        private Guid? organizationId;
        [Obsolete("ID jako GUID, do usunięcia")]
        public Guid? OrganizationId { get => organizationId; set => organizationId = value; }

        private int? organizationIntId;
        public int? OrganizationID { get => organizationIntId; set => organizationIntId = value; }

        private IEnumerable<string> notes;
        public IEnumerable<string> Notatki { get => notes; set => notes = value; }

        private string invoiceNumber;
        public string NrFaktury { get => invoiceNumber; set => invoiceNumber = value; }

        /// <summary>
        /// A null cost stays distinct from 0.
        /// </summary>
        private decimal? cost;
        public decimal? KosztWdrozenia { get => cost; set => cost = value; }
    }
}
