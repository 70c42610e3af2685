/*
 * Serializable, mutable container that holds licenses, reported usages and limits as public lists.
 * ILicenseAggregate and ILicenseUsage see the same data as read-only enumerables through explicit
 * implementations.
 */
namespace Ixnoria.Domain.Abstractions.LicenseServer.Licenses.POCO;

[Serializable]
public class LicenseAggregatePOCO : ILicenseAggregate, ILicenseUsage
{
    /// <summary>
    /// Each backing list starts empty, so a getter returns null only after a setter has assigned
    /// null.
    /// </summary>
    private List<LicenseSimplePOCO> _licenses = new List<LicenseSimplePOCO>();

    public virtual List<LicenseSimplePOCO> Licenses
    {
        get { return _licenses; }
        set { _licenses = value; }
    }


    private List<LicensedCzynnoscReportedUsagePOCO> _reportedUsages = new List<LicensedCzynnoscReportedUsagePOCO>();

    public virtual List<LicensedCzynnoscReportedUsagePOCO> ReportedUsages
    {
        get { return _reportedUsages; }
        set { _reportedUsages = value; }
    }


    private List<LicensedCzynnoscLimitPOCO> _limits = new List<LicensedCzynnoscLimitPOCO>();

    public virtual List<LicensedCzynnoscLimitPOCO> Limits
    {
        get { return _limits; }
        set { _limits = value; }
    }


    /// <summary>
    /// Returns the same list instance and not a copy, so callers holding the interface see later
    /// changes made to Licenses.
    /// </summary>
    IEnumerable<ILicenseInfo> ILicenseAggregate.Licenses
    {
        get { return Licenses; }
    }


    IEnumerable<ILicensedCzynnoscReportedUsage> ILicenseUsage.ReportedUsages
    {
        get { return ReportedUsages; }
    }


    IEnumerable<ILicensedCzynnoscLimit> ILicenseUsage.Limits
    {
        get { return Limits; }
    }
}
