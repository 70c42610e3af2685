/*
 * Registers the launcher's data-access services on a host builder: EF contexts, a context factory,
 * a migration context resolver, units of work, the database initializer and several data getters.
 * The registrations run inside ConfigureServices, so they apply only when the host is built.
 * Contexts and units of work are transient, while the factory, initializer and getters are
 * singletons.
 */
using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Ixnoria.Common.Ixnoria.DAL.Models;
using Ixnoria.Common.Ixnoria.DAL.UnitOfWork;
using Ixnoria.Common.Shared.Abstractions.Database;
using Ixnoria.Launcher.DAL;
using Ixnoria.Launcher.DAL.ThridPartyWorker;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Hosting;

namespace Microsoft.Extensions.DependencyInjection
{
    public static class AddDALHostBuilderExtension
    {
        public static IHostBuilder AddDAL(this IHostBuilder host)
        {
            host.ConfigureServices(
                services =>
                {
                    // Both context interfaces resolve to IxnoriaContext; each resolution gets a
                    // new transient instance, while its options are a singleton shared by all.
                    services.AddDbContext<ILauncherContext, IxnoriaContext>(ServiceLifetime.Transient, ServiceLifetime.Singleton);
                    services.AddDbContext<IIxnoriaContext, IxnoriaContext>(ServiceLifetime.Transient, ServiceLifetime.Singleton);

                    services.AddSingleton<IIxnoriaContextFactory, IxnoriaContextFactory>();

                    services.AddTransient(
                        serviceProvider =>
                        {
                            // The resolver gets a function that builds a migration context for
                            // each key: a non-null key with IsPostgres yields
                            // NpgsqlIxnoriaContext, and any other key, null included, yields
                            // MssqlIxnoriaContext.
                            return new IxnoriaMigrationContextResolver(
                                (key) =>
                                {
                                    if (key != null && key.IsPostgres)
                                    {
                                        return new NpgsqlIxnoriaContext(key);
                                    }
                                    return new MssqlIxnoriaContext(key);
                                });
                        }
                        );

                    // Both units of work are transient, so each resolution gets its own instance.
                    services.AddTransient<ILauncherUnitOfWork, LauncherUnitOfWork>();
                    services.AddTransient<ISharedUnitOfWork, SharedUnitOfWork>();

                    services.AddSingleton<IIxnoriaDatabaseInitializer, IxnoriaDatabaseInitializer>();

                    services.AddSingleton<IKancelariaDataGetter, KancelariaDataGetter>();
                    services.AddSingleton<IKancelariaSprawyCountProcessor, KancelariaSprawyCountProcessor>();
                    // Registered as its concrete type, so consumers resolve the class itself
                    // rather than an interface.
                    services.AddSingleton<IxnoriaUserCreator>();

                    services.AddSingleton<Ixnoria.Launcher.Common.IOverlordVersionGetter, Ixnoria.Launcher.DAL.OverlordVersionGetter>();
                }
                );
            // Returns the same builder so further configuration calls can be chained.
            return host;
        }
    }
}
