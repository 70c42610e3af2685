/*
 * A usage amount extended with suspension, license type and an expiry time that may be null.
 */
using Ixnoria.Domain.Abstractions.LicenseServer.LicensedCzynnosci;
using System;

namespace Ixnoria.Domain.Abstractions.LicenseServer.Licenses;

public interface ILicensedCzynnoscLimit : ILicensedCzynnoscUsage
{
    DateTime? ExpirationTime { get; }
    bool IsSuspended { get; }
    ELicenseType Type { get; }
}
