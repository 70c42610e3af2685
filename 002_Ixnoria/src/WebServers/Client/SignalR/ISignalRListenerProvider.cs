/*
 * Returns a listener of the requested type, restricted to ISignalREndpointListener
 * implementations.
 */
using Ixnoria.WebServers.Client.SignalR.Base;

namespace Ixnoria.WebServers.Client.SignalR
{
    public interface ISignalRListenerProvider
    {
        TListener ProvideListener<TListener>()
            where TListener : ISignalREndpointListener;
    }
}
