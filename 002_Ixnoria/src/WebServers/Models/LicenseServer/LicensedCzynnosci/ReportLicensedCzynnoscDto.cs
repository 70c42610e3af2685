/*
 * Obsolete request body that reports one Identifier of a LicensedCzynnoscType against a
 * reservation, tagged with the reporting software's id.
 */
using Newtonsoft.Json;
using System;

namespace Ixnoria.WebServers.Models.LicenseServer.LicensedCzynnosci
{
    [Serializable]
    [Obsolete]
    public class ReportLicensedCzynnoscDto
    {
        public Guid LicensedCzynnoscType { get; set; }

        public string Identifier { get; set; }

        [Obsolete("ID jako GUID, do usunięcia")]
        public Guid ReservationId { get; set; }

        /// <summary>
        /// Serialized under the key ReservationIdInt, next to the Guid ReservationId.
        /// </summary>
        [JsonProperty("ReservationIdInt")]
        public int ReservationID { get; set; }

        public Guid ReportingSoftwareId { get; set; }
    }
}
