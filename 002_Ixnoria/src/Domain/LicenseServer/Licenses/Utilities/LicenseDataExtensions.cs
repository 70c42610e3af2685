/*
 * Wraps usage lists, limit lists and license-data lists in custom read-only list types through
 * overloads of AsCustomReadOnly.
 */
using Ixnoria.Domain.Abstractions.LicenseServer.Licenses;

namespace Ixnoria.Domain.LicenseServer.Licenses.Utilities;

public static class LicenseDataExtensions
{
    public static ILicensedCzynnoscUsageReadonlyList AsCustomReadOnly(this IList<ILicensedCzynnoscUsage> list)
    {
        var readonlyList = new LicensedCzynnoscUsageReadonlyList(list);
        return readonlyList;
    }

    /// <summary>
    /// Unlike the two IList overloads, this one accepts any IEnumerable and first materializes it
    /// with ToList. The wrapper therefore gets its own list, and a lazy source is enumerated once,
    /// here.
    /// </summary>
    public static ILicensedCzynnoscLimitsReadonlyList AsCustomReadOnly(this IEnumerable<ILicensedCzynnoscLimit> list)
    {
        var readonlyList = new LicensedCzynnoscLimitsReadonlyList(list.ToList());
        return readonlyList;
    }

    public static ILicensesReadonlyList AsCustomReadOnly(this IList<LicenseDataAnalysis.SingleLicenseData> list)
    {
        var readonlyList = new LicensesReadonlyList(list);
        return readonlyList;
    }
}
