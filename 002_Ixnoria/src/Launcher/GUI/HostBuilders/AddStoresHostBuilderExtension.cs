/*
 * Registers the navigator and unhandled-exception store as singletons, so one shared instance of
 * each serves the launcher GUI.
 */
using Ixnoria.Common.GUI.State.Navigation;
using Ixnoria.Launcher.Core;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;

namespace Ixnoria.Launcher.GUI.HostBuilders
{
    public static class AddStoresHostBuilderExtension
    {
        public static IHostBuilder AddStores(this IHostBuilder host)
        {
            host.ConfigureServices((services) =>
            {
                services.AddSingleton<INavigator, Navigator>();
                services.AddSingleton<UnhandledExceptionStore>();
            });

            // Returns the same builder for chaining; the registrations run when the host is built.
            return host;
        }
    }
}
