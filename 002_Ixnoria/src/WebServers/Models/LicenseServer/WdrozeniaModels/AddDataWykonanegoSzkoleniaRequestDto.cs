/*
 * Request-side data holder with the same three members as AddDataWykonanegoSzkoleniaDto: a
 * DateTime plus the key as an obsolete Guid and as an int.
 */
using System;

namespace Ixnoria.WebServers.Models.LicenseServer.WdrozeniaModels
{
    [Serializable]
    public class AddDataWykonanegoSzkoleniaRequestDto
    {
        public DateTime DataWykonanegoSzkolenia { get; set; }

        /// <summary>
        /// Obsolete Guid form of the key; its name differs from the int WdrozenieID below only in
        /// letter case.
        /// </summary>
        [Obsolete("ID jako GUID, do usunięcia")]
        public Guid WdrozenieId { get; set; }

        public int WdrozenieID { get; set; }
    }
}
