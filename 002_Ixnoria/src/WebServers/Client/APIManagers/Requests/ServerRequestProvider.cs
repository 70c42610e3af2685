/*
 * Hands out server request objects by resolving each one from the dependency injection container
 * on demand.
 */
using Ixnoria.WebServers.Client.APIManagers.Interfaces;
using Microsoft.Extensions.DependencyInjection;
using System;

namespace Ixnoria.WebServers.Client.APIManagers.Requests
{
    internal class ServerRequestProvider : IServerRequestProvider
    {
        private readonly IServiceProvider _serviceProvider;

        public ServerRequestProvider(IServiceProvider serviceProvider)
        {
            _serviceProvider = serviceProvider;
        }

        public TRequest ProvideRequest<TRequest>() where TRequest : class, IServerRequest
        {
            // GetService yields null for an unregistered type; the ! only silences the compiler,
            // so callers get null then.
            var request = _serviceProvider.GetService<TRequest>()!;
            return request;
        }
    }
}
