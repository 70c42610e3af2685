using Ixnoria.Domain.Abstractions.LicenseServer.Licenses;
using Ixnoria.Utils.CrossprocessCommunication;
using Ixnoria.WebServers.Models.LicenseServer.LicenseModels;

namespace Ixnoria.WebServers.Client;

/// <summary>
/// Reads the licence data that the Launcher shares with the suite's applications under
/// CrossProcessDataIdentifiers.LicenseAggregate; null when none is shared.
/// </summary>
public class LicenseDataRetriever : ILicenseDataRetriever
{
    public ILicenseAggregate GetLicenseDataFromMemory() => TempDirCommunication.ReadFile<LicenseAggregate>(CrossProcessDataIdentifiers.LicenseAggregate);
}
