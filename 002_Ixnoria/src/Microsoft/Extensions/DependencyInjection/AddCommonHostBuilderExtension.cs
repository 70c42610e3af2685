/*
 * Registers the launcher's common services on a host builder. A single LauncherConfiguration is
 * created up front and registered under both IDbConfiguration and ILauncherConfiguration.
 * Consumers of either interface, including the FirstRunInitializer and RegistryManager singletons,
 * therefore share one settings object.
 */
using Ixnoria.Common.Configuration.Interfaces;
using Ixnoria.Launcher.Common;
using Ixnoria.Launcher.Common.Configuration;
using Microsoft.Extensions.Hosting;

namespace Microsoft.Extensions.DependencyInjection
{
    public static class AddCommonHostBuilderExtension
    {
        public static IHostBuilder AddCommon(this IHostBuilder host)
        {
            LauncherConfiguration configuration = new LauncherConfiguration();

            host.ConfigureServices((services) =>
            {
                _ = services.AddSingleton<IFirstRunInitializer, FirstRunInitializer>();
                _ = services.AddSingleton<IRegistryManager, RegistryManager>();

                _ = services.AddSingleton<IDbConfiguration>(configuration);
                _ = services.AddSingleton<ILauncherConfiguration>(configuration);
            });

            return host;
        }
    }
}
