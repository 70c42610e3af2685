namespace Ixnoria.WebServers.Client.APIManagers.Interfaces;

/// <summary>
/// Licensed czynnosci server client; every request form comes from IServerApiManager.
/// </summary>
public interface ILicensedCzynnosciAPIManager : IServerApiManager
{
}
