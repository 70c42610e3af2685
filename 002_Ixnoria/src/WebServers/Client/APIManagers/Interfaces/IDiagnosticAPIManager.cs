namespace Ixnoria.WebServers.Client.APIManagers.Interfaces;

/// <summary>
/// Diagnostic server client; every request form comes from IServerApiManager.
/// </summary>
public interface IDiagnosticAPIManager : IServerApiManager
{
}
