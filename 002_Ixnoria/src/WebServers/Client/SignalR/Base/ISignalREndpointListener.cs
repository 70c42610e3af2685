namespace Ixnoria.WebServers.Client.SignalR.Base
{
    /// <summary>
    /// A listener of one server-to-client method of a hub; the installer registers every implementation.
    /// </summary>
    public interface ISignalREndpointListener
    {
    }
}
