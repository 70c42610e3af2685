using System;
using Ixnoria.WebServers.Client.SignalR.Base;
using Microsoft.Extensions.DependencyInjection;

namespace Ixnoria.WebServers.Client.SignalR
{
    /// <summary>
    /// Hands out the listeners that the installer registered as singletons.
    /// </summary>
    internal class SignalRListenerProvider : ISignalRListenerProvider
    {
        private readonly IServiceProvider _serviceProvider;

        public SignalRListenerProvider(IServiceProvider serviceProvider)
        {
            _serviceProvider = serviceProvider;
        }

        public TListener ProvideListener<TListener>()
            where TListener : ISignalREndpointListener
            => _serviceProvider.GetRequiredService<TListener>();
    }
}
