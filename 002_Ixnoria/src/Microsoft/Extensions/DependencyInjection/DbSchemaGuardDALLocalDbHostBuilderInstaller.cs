/*
 * Registers the local-database data access services as singletons and returns the same collection
 * so calls can be chained.
 */
using Microsoft.Extensions.DependencyInjection.Extensions;

using Ixnoria.DbSchemaGuard.Core.DAL.LocalDb.Services;
using Ixnoria.DbSchemaGuard.Core.DAL.LocalDb.Connection;
using Ixnoria.DbSchemaGuard.DAL.LocalDb.Connection;
using Ixnoria.DbSchemaGuard.DAL.LocalDb.Services;
using Ixnoria.Common.DBConnection;

using ConnectionStringReader = Ixnoria.Common.DBConnection.ConnectionStringReader;

namespace Microsoft.Extensions.DependencyInjection
{
    public static class DbSchemaGuardDALLocalDbHostBuilderInstaller
    {
        public static IServiceCollection InstallDbSchemaGuardDALLocalDb(this IServiceCollection services)
        {
            services.AddSingleton<IDbConnectionFactory, DbConnectionFactory>();
            // Both providers are added under IDbConnectionProvider, so resolving
            // IEnumerable<IDbConnectionProvider> yields both, while resolving a single
            // IDbConnectionProvider yields the last one registered.
            services.AddSingleton<IDbConnectionProvider, SqlServerConnectionProvider>();
            services.AddSingleton<IDbConnectionProvider, PostgreSqlConnectionProvider>();
            services.AddSingleton<ISchemaDownloader, SchemaDownloader>();
            services.AddSingleton<IIxnoriaDbAccessor, IxnoriaDbAccessor>();

            // TryAddSingleton keeps any IConnectionStringReader registered earlier and adds this
            // one only when none exists.
            services.TryAddSingleton<IConnectionStringReader, ConnectionStringReader>();

            return services;
        }
    }
}
