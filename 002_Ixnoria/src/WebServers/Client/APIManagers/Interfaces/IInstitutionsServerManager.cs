namespace Ixnoria.WebServers.Client.APIManagers.Interfaces;

/// <summary>
/// Institutions server client; every request form comes from IServerApiManager.
/// </summary>
public interface IInstitutionsServerManager : IServerApiManager
{
    string URL_GET_ALL_DISTRICT_COURTS { get; }
}
