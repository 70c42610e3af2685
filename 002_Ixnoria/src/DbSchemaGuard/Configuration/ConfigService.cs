/*
 * Builds the configuration once on first request and hands the same instance to every later
 * caller. GetConfigAsync checks the cached field, then takes a one-slot semaphore and checks
 * again, so only one caller runs CreateConfigAsync. CreateConfigAsync combines flags from the
 * startup configuration with environment data fetched through the injected provider delegate. If
 * building throws, the field stays null and the next call tries again.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Ixnoria.Common.DBConnection.ThirdParty.Melnotor;
using Ixnoria.Common.Log;
using Ixnoria.Common.Shared.Abstractions.Database;
using Ixnoria.DbSchemaGuard.Core.Configuration;
using Ixnoria.DbSchemaGuard.Core.DAL.LocalDb.Connection;
using Ixnoria.WebServers.Client.Diagnostic;
using Microsoft.Extensions.DependencyInjection;

namespace Ixnoria.DbSchemaGuard.Configuration
{
    internal class ConfigService : IConfigService
    {
        private readonly IServiceProvider _serviceProvider;
        private readonly DbSchemaGuardConfiguration _cfg;
        private readonly Func<IServiceProvider, Task<EnvironmentInfo>> _environmentInfoProvider;
        /// <summary>
        /// A Semaphore rather than a thread-bound lock, because Release can run on a different
        /// thread after the await inside the locked section.
        /// </summary>
        private readonly Semaphore _lock;
        private Config _config;

        public ConfigService(
            IServiceProvider serviceProvider,
            DbSchemaGuardConfiguration cfg,
            Func<IServiceProvider, Task<EnvironmentInfo>> environmentInfoProvider)
        {
            _serviceProvider = serviceProvider;
            _cfg = cfg;
            _environmentInfoProvider = environmentInfoProvider;

            _lock = new Semaphore(1, 1);
        }



        public async Task<IConfig> GetConfigAsync()
        {
            // Fast path without the lock once the configuration exists.
            if (_config != null) return _config;

            try
            {
                _lock.WaitOne();

                // Checked again under the lock because another caller may have finished building
                // while this one waited.
                if (_config != null) return _config;

                _config = await CreateConfigAsync();

                return _config;
            }
            finally
            {
                _lock.Release();
            }
        }

        private async Task<Config> CreateConfigAsync()
        {
            // Environment data comes from the delegate supplied at construction and may need
            // services resolved from the provider.
            var environmentInfo = await _environmentInfoProvider(_serviceProvider);

            var config = new Config
            {
                UseBorrowedAccessToken = _cfg.UseBorrowedAccessTokenInWebServers,
                UseDiagnosticsServer = _cfg.UseDiagnosticsServer,

                ApplicationName = environmentInfo.ApplicationName,
                ApplicationVersion = environmentInfo.ApplicationVersion,
                ComputerName = environmentInfo.ComputerName,
                BailiffNormalizedName = environmentInfo.BailiffNormalizedName,
                OrganizationId = environmentInfo.OrganizationId,
                IxnoriaDbConnectionStringData = environmentInfo.IxnoriaDbConnectionStringData,

                UseDefaultMailNotificationReceivers = _cfg.UseDefaultMailNotificationReceivers,
            };

            if (_cfg.AdditionalMailNotificationReceivers.Any())
            {
                    // AddRange copies the elements, so later changes to the source list do not
                    // reach the built configuration.
                    config.AdditionalMailNotificationReceivers.AddRange(_cfg.AdditionalMailNotificationReceivers);
            }

            return config;
        }
    }
}
