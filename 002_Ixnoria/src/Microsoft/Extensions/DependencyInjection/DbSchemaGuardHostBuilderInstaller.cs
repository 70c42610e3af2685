/*
 * Registers the schema guard in a dependency injection container, either fully or as a
 * utilities-only subset. Full registration wires the data, web client and processing installers,
 * then a ConfigService built from the caller's configuration and environment provider. It also
 * adds default connection helpers and a decorated version getter chain. Helper methods build a
 * default host with this registration and resolve the guard from it. EnvironmentInfo carries the
 * values the caller's provider returns.
 */
using System;
using System.Threading.Tasks;
using Ixnoria.Common.DBConnection;
using Ixnoria.Common.DBConnection.ThirdParty.Melnotor;
using Ixnoria.Common.Shared.Abstractions.Database;
using Ixnoria.DbSchemaGuard.Abstractions.Services;
using Ixnoria.DbSchemaGuard.Configuration;
using Ixnoria.DbSchemaGuard.Core.Configuration;
using Ixnoria.DbSchemaGuard.Core.DAL.LocalDb.Connection;
using Ixnoria.DbSchemaGuard.Core.Processing;
using Ixnoria.DbSchemaGuard.Processing.Services;
using Ixnoria.DbSchemaGuard.Services;
using Ixnoria.DbSchemaGuard.Services.MelnotorDbVersionGetting;
using Ixnoria.WebServers.Client;
using Microsoft.Extensions.DependencyInjection.Extensions;
using Microsoft.Extensions.Hosting;
using Scrutor;

namespace Microsoft.Extensions.DependencyInjection
{
    public static class DbSchemaGuardHostBuilderInstaller
    {
        public static IServiceCollection InstallDbSchemaGuardUtilities(this IServiceCollection services)
        {
            services.AddSingleton<ISchemaCompressor, SchemaCompressor>();
            services.AddSingleton<ISchemaComparer, SchemaComparer>();
            // Of the six constructor arguments only the compressor and comparer are supplied; the
            // other four are null, so this instance has only those two services to work with.
            services.AddSingleton<IDbSchemaGuardUtils>(sp => new Ixnoria.DbSchemaGuard.Services.DbSchemaGuard(
                null,
                null,
                sp.GetRequiredService<ISchemaCompressor>(),
                sp.GetRequiredService<ISchemaComparer>(),
                null,
                null
            ));
            
            return services;
        }
        
        public static IServiceCollection InstallDbSchemaGuard(
            this IServiceCollection services,
            Func<IServiceProvider, Task<EnvironmentInfo>> environmentInfoProvider,
            Action<DbSchemaGuardConfiguration> configuration = null)
        {
            // The configuration is built at registration time. Its
            // AddWebApiWithProductionConfigAutomatically flag can then be read immediately, and
            // the same object is captured by the ConfigService factory.
            var cfg = new DbSchemaGuardConfiguration();
            configuration?.Invoke(cfg);

            services.InstallDbSchemaGuardDALLocalDb();
            services.InstallDbSchemaGuardDALWebClient();
            services.InstallDbSchemaGuardProcessing();

            // One singleton instance serves both interfaces. If the utilities registration was
            // also added, IDbSchemaGuardUtils has two registrations, and a single resolution
            // returns the one added last.
            services.AddSingleton<Ixnoria.DbSchemaGuard.Services.DbSchemaGuard>();
            services.AddSingleton<IDbSchemaGuard>(sp => sp.GetRequiredService<Ixnoria.DbSchemaGuard.Services.DbSchemaGuard>());
            services.AddSingleton<IDbSchemaGuardUtils>(sp => sp.GetRequiredService<Ixnoria.DbSchemaGuard.Services.DbSchemaGuard>());
            
            services.AddSingleton<IConfigService>(sp => new ConfigService(sp, cfg, environmentInfoProvider));
            if (cfg.AddWebApiWithProductionConfigAutomatically)
            {
                services.AddWebAPI(EServersAddressesConfiguration.Production);
            }
            // TryAdd leaves any earlier registration in place, so a caller can register its own
            // reader or testers before calling this method.
            services.TryAddSingleton<IConnectionStringReader, ConnectionStringReader>();
            services.TryAddSingleton<IMelnotorConnectionTester>(a => MelnotorConnectionTester.Default);
            services.TryAddSingleton<IConnectionTester>(a => ConnectionTester.Default);
            
            // Each Scrutor Decorate call wraps the registration made before it. Resolving the
            // interface therefore yields FailureFreeDbVersionGetter wrapping
            // ThreadSafeDbVersionGetter wrapping CachedDbVersionGetter wrapping
            // MelnotorDbVersionGetter.
            services.AddSingleton<IMelnotorDbVersionGetter, MelnotorDbVersionGetter>();     
            services.Decorate<IMelnotorDbVersionGetter, CachedDbVersionGetter>();           
            services.Decorate<IMelnotorDbVersionGetter, ThreadSafeDbVersionGetter>();       
            services.Decorate<IMelnotorDbVersionGetter, FailureFreeDbVersionGetter>();      
            
            return services;
        }

        public static IHost CreateHostAndInstallDbSchemaGuard(
            Func<IServiceProvider, Task<EnvironmentInfo>> environmentInfoProvider,
            Action<DbSchemaGuardConfiguration> configuration = null)
        {
            // The host is built but not started, so hosted services do not run until the caller
            // starts it.
            var host = Host.CreateDefaultBuilder().ConfigureServices(services =>
                services.InstallDbSchemaGuard(environmentInfoProvider, configuration)).Build();

            return host;
        }

        public static IDbSchemaGuard CreateHostInstallDbSchemaGuardAndGetInstance(
            Func<IServiceProvider, Task<EnvironmentInfo>> environmentInfoProvider,
            Action<DbSchemaGuardConfiguration> configuration = null)
        {
            // The host is neither kept nor disposed here. The returned instance lives in that
            // host's service provider.
            var host = CreateHostAndInstallDbSchemaGuard(environmentInfoProvider, configuration);
            var dbUtils = GetDbSchemaGuard(host.Services);
            return dbUtils;
        }
        
        public static IDbSchemaGuard GetDbSchemaGuard(IServiceProvider sp)
        {
            var dbSchema = sp.GetRequiredService<IDbSchemaGuard>();
            return dbSchema;
        }
    }

    /// <summary>
    /// A mutable data holder that the environment provider passed to ConfigService produces
    /// asynchronously.
    /// </summary>
    public class EnvironmentInfo
    {
        public EnvironmentInfo(
            string applicationName,
            string applicationVersion,
            string computerName,
            string bailiffNormalizedName,
            Guid organizationId,
            IConnectionStringData ixnoriaDbConnectionStringData)
        {
            ApplicationName = applicationName;
            ApplicationVersion = applicationVersion;
            ComputerName = computerName;
            BailiffNormalizedName = bailiffNormalizedName;
            OrganizationId = organizationId;
            IxnoriaDbConnectionStringData = ixnoriaDbConnectionStringData;
        }

        public string ApplicationName { get; set; }
        public string ApplicationVersion { get; set; }
        public string ComputerName { get; set; }
        public string BailiffNormalizedName { get; set; }
        public Guid OrganizationId { get; set; }
        public IConnectionStringData IxnoriaDbConnectionStringData { get; set; }
    }
}
