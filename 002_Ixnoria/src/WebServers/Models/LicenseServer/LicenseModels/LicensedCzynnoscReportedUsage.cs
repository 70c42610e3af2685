/*
 * Records the usage reported for an activity kind and how much of that amount active reservations
 * already cover.
 */
using Ixnoria.Domain.Abstractions.LicenseServer.Licenses;
using Newtonsoft.Json;

namespace Ixnoria.WebServers.Models.LicenseServer.LicenseModels
{
    public class LicensedCzynnoscReportedUsage : LicensedCzynnoscUsage, ILicensedCzynnoscReportedUsage
    {
        public int UsageCoveredByActiveReservations { get; set; }

        [JsonIgnore]
        public int ActualReportedUsage { get => this.Amount - this.UsageCoveredByActiveReservations; }

        public LicensedCzynnoscReportedUsage()
        {
        }

        /// <summary>
        /// Only the activity kind and amount are copied, so UsageCoveredByActiveReservations starts
        /// at 0.
        /// </summary>
        public LicensedCzynnoscReportedUsage(ILicensedCzynnoscReportedUsage lcl) : base(lcl)
        {
            
        }
    }
}
