/*
 * Request-side counterpart of AddDataWykonanegoWdrozeniaDto with the same members: a DateTime, the
 * key in Guid and int forms, and a Guid sequence.
 */
using System;
using System.Collections.Generic;

namespace Ixnoria.WebServers.Models.LicenseServer.WdrozeniaModels
{
    [Serializable]
    public class AddDataWykonanegoWdrozeniaRequestDto
    {
        public DateTime DataWykonanegoWdrozenia { get; set; }

        [Obsolete("ID jako GUID, do usunięcia")]
        public Guid WdrozenieId { get; set; }

        public int WdrozenieID { get; set; }
        /// <summary>
        /// Has no initialiser, so it is null by default; consumers should check for both null and
        /// empty.
        /// </summary>
        public IEnumerable<Guid> SuccessfulProgramsGuids { get; set; }
    }
}
