using System.Collections.Generic;
using Ixnoria.Domain.Abstractions.LicenseServer.Softwares;
using Ixnoria.Domain.LicenseServer.Licenses.LicenseDataAnalysis;

namespace Ixnoria.Domain.LicenseServer.Licenses.Utilities;

/// <summary>
/// A read-only list of SingleLicenseData entries. It adds an indexer that finds an entry by
/// EIxnoriaSoftware instead of by position.
/// </summary>
public interface ILicensesReadonlyList : IReadOnlyList<SingleLicenseData>
{
    SingleLicenseData this[EIxnoriaSoftware software] { get; }
}
