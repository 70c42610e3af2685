namespace Ixnoria.WebServers.Client.APIManagers.Interfaces;

/// <summary>
/// Application server client; every request form comes from IServerApiManager.
/// </summary>
public interface IApplicationAPIManager : IServerApiManager
{
}
