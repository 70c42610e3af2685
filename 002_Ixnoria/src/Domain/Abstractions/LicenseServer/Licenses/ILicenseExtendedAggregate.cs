/*
 * Hides the base Licenses member behind a sequence of extended license info.
 */
using System.Collections.Generic;

namespace Ixnoria.Domain.Abstractions.LicenseServer.Licenses;

public interface ILicenseExtendedAggregate : ILicenseAggregate
{
    new IEnumerable<ILicenseExtendedInfo> Licenses { get; }
}
