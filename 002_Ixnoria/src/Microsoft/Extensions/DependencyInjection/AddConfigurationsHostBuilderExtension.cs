/*
 * Extends host building to put already-built database and typed configuration objects into the
 * service container. The registrations are queued through ConfigureServices and run when the host
 * is built.
 */
using Ixnoria.Common;
using Ixnoria.Common.Configuration.Interfaces;
using Ixnoria.Launcher.Client;
using Ixnoria.Launcher.Client.Configuration;
using Ixnoria.Launcher.Client.Exceptions;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;

namespace Microsoft.Extensions.DependencyInjection
{
    public static class AddConfigurationsHostBuilderExtension
    {
        public static IHostBuilder AddConfigurations<T>(this IHostBuilder host, DbConfiguration dbConfiguration, Configuration<T> configuration)
          where T : new()
        {
            host.ConfigureServices(services =>
            {
                // Registered as existing instances, so every resolution returns these exact
                // objects and the container never constructs new ones.
                services.AddSingleton<IDbConfiguration>(dbConfiguration);
                services.AddSingleton<Configuration<T>>(configuration);
            });

            return host;
        }
    }
}
