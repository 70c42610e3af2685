/*
 * Groups the licenses, reported usages and limits into one serializable object exposed through
 * ILicenseAggregate and ILicenseUsage. The constructor creates all three lists, so a new instance
 * starts with empty collections rather than nulls. The interface members return the same list
 * instances typed as IEnumerable of the domain interfaces.
 */
using System.Collections.Generic;
using Ixnoria.Domain.Abstractions.LicenseServer.Licenses;

namespace Ixnoria.WebServers.Models.LicenseServer.LicenseModels
{
    [System.Serializable]
    public class LicenseAggregate : ILicenseAggregate, ILicenseUsage
    {
        public virtual List<LicenseSimple> Licenses { get; set; }
        public virtual List<LicensedCzynnoscReportedUsage> ReportedUsages { get; set; }
        public virtual List<LicensedCzynnoscLimit> Limits { get; set; }

        IEnumerable<ILicenseInfo> ILicenseAggregate.Licenses => this.Licenses;
        IEnumerable<ILicensedCzynnoscReportedUsage> ILicenseUsage.ReportedUsages => this.ReportedUsages;
        IEnumerable<ILicensedCzynnoscLimit> ILicenseUsage.Limits => this.Limits;

        public LicenseAggregate()
        {
            this.Licenses = new List<LicenseSimple>();
            this.ReportedUsages = new List<LicensedCzynnoscReportedUsage>();
            this.Limits = new List<LicensedCzynnoscLimit>();
        }
    }
}
