namespace Ixnoria.WebServers.Client.APIManagers.Requests;

/// <summary>
/// Marks a request class; the installer registers every implementation and IServerRequestProvider hands them out.
/// </summary>
public interface IServerRequest
{
}
