namespace Ixnoria.WebServers.Client.APIManagers.Interfaces;

/// <summary>
/// License statistics server client; every request form comes from IServerApiManager.
/// </summary>
public interface ILicenseStatisticsAPIManager : IServerApiManager
{
}
