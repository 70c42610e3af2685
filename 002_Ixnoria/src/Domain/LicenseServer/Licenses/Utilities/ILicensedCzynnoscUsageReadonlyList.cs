using System.Collections.Generic;
using Ixnoria.Domain.Abstractions.LicenseServer.Licenses;
using Ixnoria.Domain.Abstractions.LicenseServer.LicensedCzynnosci;

namespace Ixnoria.Domain.LicenseServer.Licenses.Utilities;

/// <summary>
/// A read-only usage list with an extra enum-keyed indexer. That indexer returns a nullable int
/// rather than an item, so callers must handle null.
/// </summary>
public interface ILicensedCzynnoscUsageReadonlyList : IReadOnlyList<ILicensedCzynnoscUsage>
{
    int? this[ELicensedCzynnosc czynnosc] { get; }
}
