using System;
using System.Collections.Generic;
using Ixnoria.Domain.Abstractions.LicenseServer.LicensedCzynnosci;
using Ixnoria.Domain.Abstractions.LicenseServer.Licenses;

namespace Ixnoria.Domain.LicenseServer.Licenses.LicenseDataAnalysis;

public sealed partial class LicenseDataAnalyzer
{
    /// <summary>
    /// Analyses the licences, reported usages and limits that one licence aggregate carries.
    /// </summary>
    public LicenseDataAnalyzer(ILicenseAggregate licenseData, IEnumerable<ILicensedCzynnoscReservation> rezerwacje)
        : this(licenseData.Licenses, licenseData.ReportedUsages, licenseData.Limits, rezerwacje)
    {
    }

    private partial class AggregateArgumentNullException
    {
        public AggregateArgumentNullException(IEnumerable<string> paramNames)
            : base(string.Join(", ", paramNames))
        {
        }
    }
}
