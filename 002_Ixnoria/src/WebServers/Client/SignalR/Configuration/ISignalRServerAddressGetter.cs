/*
 * Supplies the SignalR server address as a plain string.
 */
namespace Ixnoria.WebServers.Client.SignalR.Configuration
{
    public interface ISignalRServerAddressGetter
    {
        string GetServerAddress();
    }
}
