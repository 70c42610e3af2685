/*
 * Is the common base for reported usage and limits: it holds an organization key in both Guid and
 * integer form, an activity kind identified by a Guid, and an amount. The integer organization key
 * is written to JSON as "OrganizationIdInt".
 */
using System;
using Ixnoria.Domain.Abstractions.LicenseServer.Licenses;
using Newtonsoft.Json;

namespace Ixnoria.WebServers.Models.LicenseServer.LicenseModels
{
    [Serializable]
    public class LicensedCzynnoscUsage : ILicensedCzynnoscUsage
    {
        [Obsolete("ID jako GUID, do usunięcia")]
        public virtual Guid OrganizationId { get; set; }

        [JsonProperty("OrganizationIdInt")]
        public virtual int OrganizationID { get; set; }

        public virtual Guid RodzajCzynnosci { get; set; }
        public virtual int Amount { get; set; }

        public LicensedCzynnoscUsage()
        {
        }

        /// <summary>
        /// Copies only RodzajCzynnosci and Amount from the source, so both organization identifiers
        /// stay at their defaults (Guid.Empty and 0) until they are set.
        /// </summary>
        public LicensedCzynnoscUsage(ILicensedCzynnoscUsage lcl)
        {
            RodzajCzynnosci  = lcl.RodzajCzynnosci;
            Amount           = lcl.Amount;
        }
    }
}
