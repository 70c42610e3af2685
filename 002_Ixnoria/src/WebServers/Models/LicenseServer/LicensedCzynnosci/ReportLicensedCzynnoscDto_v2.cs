/*
 * Request body that reports several Identifiers at once. Both reservation ids are nullable here,
 * so either may be left out of a report.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace Ixnoria.WebServers.Models.LicenseServer.LicensedCzynnosci
{
    [Serializable]
    public class ReportLicensedCzynnoscDto_v2
    {
        public Guid LicensedCzynnoscType { get; set; }

        public List<string> Identifiers { get; set; }

        [Obsolete("ID jako GUID, do usunięcia")]
        public Guid? ReservationId { get; set; }

        /// <summary>
        /// Written to JSON as ReservationIdInt.
        /// </summary>
        [JsonProperty("ReservationIdInt")]
        public int? ReservationID { get; set; }

        public Guid ReportingSoftwareId { get; set; }
    }
}
