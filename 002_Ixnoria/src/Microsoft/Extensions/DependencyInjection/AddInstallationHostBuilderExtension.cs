/*
 * Registers the installation components with the host's dependency injection container and returns
 * the same builder so calls can be chained.
 */
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using Ixnoria.Launcher.Installation.Process;
using Ixnoria.Launcher.Installation.Program;
using Ixnoria.Launcher.Installation.Service;

namespace Microsoft.Extensions.DependencyInjection
{
    public static class AddInstallationHostBuilderExtension
    {
        public static IHostBuilder AddInstallation(this IHostBuilder host)
        {
            host.ConfigureServices(services =>
            {
                // Singleton, so all consumers share one process map and one set of events.
                services.AddSingleton<IProcessManager, ProcessManager>();
                // Transient: each resolution gets a new instance.
                services.AddTransient<IProgramFinder, ProgramFinder>();
                services.AddTransient<IServiceInstaller, ServiceInstaller>();
            });
            return host;
        }
    }
}
