/*
 * Serializable data holder pairing the DateTime DataWykonanegoSzkolenia with a key given two ways:
 * an obsolete Guid WdrozenieId and an int WdrozenieID.
 */
using System;

namespace Ixnoria.WebServers.Models.LicenseServer.WdrozeniaModels
{
    [Serializable]
    public class AddDataWykonanegoSzkoleniaDto
    {
        public DateTime DataWykonanegoSzkolenia { get; set; }

        /// <summary>
        /// Marked Obsolete, so code still touching this Guid gets a compiler warning; it differs
        /// from WdrozenieID only in letter case.
        /// </summary>
        [Obsolete("ID jako GUID, do usunięcia")]
        public Guid WdrozenieId { get; set; }

        public int WdrozenieID { get; set; }
    }
}
