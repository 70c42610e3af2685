/*
 * Reported usage entries and limit entries for licensed czynnosc kinds.
 */
using System.Collections.Generic;

namespace Ixnoria.Domain.Abstractions.LicenseServer.Licenses;

public interface ILicenseUsage
{
    IEnumerable<ILicensedCzynnoscReportedUsage> ReportedUsages { get; }
    IEnumerable<ILicensedCzynnoscLimit> Limits { get; }
}
