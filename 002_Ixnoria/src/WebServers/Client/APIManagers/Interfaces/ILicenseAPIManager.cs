namespace Ixnoria.WebServers.Client.APIManagers.Interfaces;

/// <summary>
/// License server client; every request form comes from IServerApiManager.
/// </summary>
public interface ILicenseAPIManager : IServerApiManager
{
}
