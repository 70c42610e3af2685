/*
 * Returns the ILicenseAggregate currently held in memory.
 */
using Ixnoria.Domain.Abstractions.LicenseServer.Licenses;

namespace Ixnoria.WebServers.Client;

public interface ILicenseDataRetriever
{
    ILicenseAggregate GetLicenseDataFromMemory();
}
