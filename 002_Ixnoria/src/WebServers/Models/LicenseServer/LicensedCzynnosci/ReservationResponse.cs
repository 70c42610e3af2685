/*
 * Full reservation result, returned with the updated license data, the granted amount, the
 * identifiers already used and the response type.
 */
using Ixnoria.WebServers.Models.LicenseServer.LicenseModels;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace Ixnoria.WebServers.Models.LicenseServer.LicensedCzynnosci
{
    [Serializable]
    public class ReservationResponse
    {
        public LicenseAggregate UpdatedLicenseData { get; set; }

        [Obsolete("ID jako GUID, do usunięcia")]
        public Guid ReservationId { get; set; }

        [JsonProperty("ReservationIdInt")]
        public int ReservationID { get; set; }

        public int GrantedAmount { get; set; }

        public List<string> IdentifiersUsedBefore { get; set; }

        public EReservationResponse ResponseType { get; set; }

        /// <summary>
        /// True only when GrantedAmount is above zero and ResponseType is marked positive. For
        /// example, a positive type with GrantedAmount 0 still gives false. The value is left out
        /// of the JSON.
        /// </summary>
        [JsonIgnore]
        public bool WasReservationGranted => GrantedAmount > 0 && ResponseType.IsPositive();
    }
}
