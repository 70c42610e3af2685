/*
 * Serializable data holder for DataWykonanegoWdrozenia, a key given as an obsolete Guid and as an
 * int, and a sequence of program Guids.
 */
using System;
using System.Collections.Generic;

namespace Ixnoria.WebServers.Models.LicenseServer.WdrozeniaModels
{
    [Serializable]
    public class AddDataWykonanegoWdrozeniaDto
    {
        public DateTime DataWykonanegoWdrozenia { get; set; }

        /// <summary>
        /// Obsolete Guid key; only letter case separates its name from WdrozenieID.
        /// </summary>
        [Obsolete("ID jako GUID, do usunięcia")]
        public Guid WdrozenieId { get; set; }

        public int WdrozenieID { get; set; }
        /// <summary>
        /// Not initialised, so it stays null unless a caller or deserializer sets it; readers must
        /// handle null as well as an empty sequence.
        /// </summary>
        public IEnumerable<Guid> SuccessfulProgramsGuids { get; set; }
    }
}
