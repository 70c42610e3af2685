/*
 * A read-only list of limits that also offers lookup by ELicensedCzynnosc. An int argument picks
 * the positional indexer; an enum argument picks this one.
 */
using System.Collections.Generic;
using Ixnoria.Domain.Abstractions.LicenseServer.Licenses;
using Ixnoria.Domain.Abstractions.LicenseServer.LicensedCzynnosci;

namespace Ixnoria.Domain.LicenseServer.Licenses.Utilities;

public interface ILicensedCzynnoscLimitsReadonlyList : IReadOnlyList<ILicensedCzynnoscLimit>
{
    ILicensedCzynnoscLimit this[ELicensedCzynnosc czynnosc] { get; }
}
