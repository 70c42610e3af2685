/*
 * Slimmer report body that carries only identifiers and reservation ids, without the type or the
 * reporting software id. Every member is virtual, so a derived class can override it.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace Ixnoria.WebServers.Models.LicenseServer.LicensedCzynnosci
{
    [Serializable]
    public class ReportLicensedCzynnoscDto_v3
    {
        public virtual List<string> Identifiers { get; set; }

        [Obsolete("ID jako GUID, do usunięcia")]
        public virtual Guid ReservationId { get; set; }

        [JsonProperty("ReservationIdInt")]
        public virtual int ReservationID { get; set; }
    }
}
