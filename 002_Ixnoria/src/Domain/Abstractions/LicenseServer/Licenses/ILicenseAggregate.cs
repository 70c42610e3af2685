/*
 * License usage data together with the collection of licenses it covers.
 */
using System.Collections.Generic;

namespace Ixnoria.Domain.Abstractions.LicenseServer.Licenses;

public interface ILicenseAggregate : ILicenseUsage
{
    IEnumerable<ILicenseInfo> Licenses { get; }
}
