/*
 * Builds database operation contexts for a connection string picked from the stored configuration.
 * Both public create methods go through the selector-based core. It ensures Dapper is initialized,
 * loads configuration, checks that the stored connection string provider fits the generic type,
 * then lets the caller's selector choose a connection string. A context is then built over a
 * connection from a factory matched to that string's provider type. The transaction variant begins
 * a transaction before returning, and scopes are built around this factory.
 */
using System;
using System.Threading.Tasks;
using Ixnoria.Common.Log;
using Ixnoria.Overlord.Core.Configuration.Services;
using Ixnoria.Overlord.Core.Connection.Data;
using Ixnoria.Overlord.Core.Connection.Services;
using Ixnoria.Overlord.Core.SqlHelpers;

namespace Ixnoria.Overlord.DAL.Connection
{
    internal class DbOperationContextFactory<TConnectionStringProvider> : IDbOperationContextFactory<TConnectionStringProvider>, IDbOperationContextFactoryBase<TConnectionStringProvider>, ILoggable
        where TConnectionStringProvider : class, IConnectionStringProvider
    {
        private readonly IEntityUpdateManager _entityUpdateManager;
        private readonly IDbConnectionFactoryProvider _connectionProviderPicker;
        private readonly IOverlordConfigurationService _configurationService;
        private readonly IDapperInitializer _dapperInitializer;

        public DbOperationContextFactory(IDbConnectionFactoryProvider connectionProviderPicker, IOverlordConfigurationService configurationService, IDapperInitializer dapperInitializer, IEntityUpdateManager entityUpdateManager)
        {
            _connectionProviderPicker = connectionProviderPicker;
            _configurationService = configurationService;
            _dapperInitializer = dapperInitializer;
            _entityUpdateManager = entityUpdateManager;
        }

        public virtual Task<IDbOperationContext> CreateContextAsync(Func<TConnectionStringProvider, IConnectionString> connectionStringSelector)
        {
            return CreateContextAsyncCore(connectionStringSelector);
        }

        public virtual Task<IDbOperationContext> CreateContextWithOpenTransactionAsync(Func<TConnectionStringProvider, IConnectionString> connectionStringSelector)
        {
            return CreateContextAsyncCore(connectionStringSelector, true);
        }

        public virtual IScopedDbOperationContextFactory<TConnectionStringProvider> CreateScope()
        {
            // The scope is handed this factory instance itself, not copies of its dependencies.
            return new ScopedDbOperationContextFactory<TConnectionStringProvider>(this);
        }
        
        internal async Task<IConnectionString> GetConnectionStringAsync(Func<TConnectionStringProvider, IConnectionString> connectionStringSelector)
        {
            // Runs on every lookup, before configuration is read or any connection exists.
            _dapperInitializer.EnsureInitialized();
            var configurationResult = await _configurationService.GetConfigurationAsync();
            // A failed configuration result throws here, so Data below is only read after success.
            configurationResult.ThrowIfFailure();

            var configuration = configurationResult.Data;
            // The check uses the runtime type of the stored provider. If TConnectionStringProvider
            // is an interface that the stored provider implements, it passes. Any other type
            // throws, so the as cast below never yields null through a type mismatch.
            if (!typeof(TConnectionStringProvider).IsAssignableFrom(configuration.ConnectionStringProvider.GetType()))
            {
                throw new InvalidOperationException("Invalid connection string provider of type " + typeof(TConnectionStringProvider).Name + " CcConfiguration stored type " + configuration.ConnectionStringProvider.GetType().Name);
            }

            // The caller decides which connection string to use; the log line tolerates a null
            // result.
            var selectedConnection = connectionStringSelector(configuration.ConnectionStringProvider as TConnectionStringProvider);
            this.Log($"connection string selected in factory: {selectedConnection?.ProviderType}");

            return selectedConnection;
        }

        /// <summary>
        /// Takes a ready connection string and skips the configuration lookup. All work is
        /// synchronous, so the context is returned as an already completed task.
        /// </summary>
        internal Task<IDbOperationContext> CreateContextAsyncCore(IConnectionString connectionString, bool beginTransactionImmediately = false)
        {
            // The factory is chosen by provider type, and the wrapped connection records that
            // factory's DbProviderType.
            var connectionFactory = _connectionProviderPicker.ProvideDbConnectionFactory(connectionString.ProviderType);
            var sqlConnection = connectionFactory.CreateConnection(connectionString.ConnectionString);
            var connection = new Core.Connection.Data.Connection(sqlConnection, connectionFactory.DbProviderType);
            var context = new DbOperationContext(connection, _entityUpdateManager);
            // The transaction is started before the context is handed out, so the caller's first
            // operation already runs inside it.
            if (beginTransactionImmediately)
            {
                context.BeginTransaction();
            }

            this.Log($"context created {connectionString?.ProviderType} database name {context?.DatabaseName}");
            return Task.FromResult<IDbOperationContext>(context);
        }

        /// <summary>
        /// Chains the configuration lookup and the context construction, passing the transaction
        /// flag through unchanged.
        /// </summary>
        private async Task<IDbOperationContext> CreateContextAsyncCore(Func<TConnectionStringProvider, IConnectionString> connectionStringSelector, bool beginTransactionImmediately = false)
        {
            var connectionString = await GetConnectionStringAsync(connectionStringSelector);
            return await CreateContextAsyncCore(connectionString, beginTransactionImmediately);
        }
    }
}
