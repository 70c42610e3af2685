/*
 * An amount tied to a czynnosc kind identified by Guid rather than by the enum.
 */
using Ixnoria.Domain.Abstractions.LicenseServer.LicensedCzynnosci;
using System;

namespace Ixnoria.Domain.Abstractions.LicenseServer.Licenses;

public interface ILicensedCzynnoscUsage
{
    Guid RodzajCzynnosci { get; }
    int Amount { get; }
}
