/*
 * Decides whether the launcher's database is ready. It makes sure a database configuration exists,
 * reconciles it with the organization setting on the server when the access token is authorized,
 * tests the connection, runs the migration and passes a MigrationCheckStatus to the success or
 * fail handler. An empty or all-default local configuration is replaced from the server. An
 * authorized run then adopts the server copy when it differs, or publishes the local one when the
 * server has none. Every step reads _dbConfiguration.DatabaseConfiguration, and within this class
 * SetAndSaveDatabaseConfiguration is its only writer and also persists it to file. Separately,
 * connection data raised by the initializer is saved and, when authorized, pushed to the server.
 */
using System;
using System.Threading.Tasks;
using Ixnoria.Common.Configuration;
using Ixnoria.Common.Configuration.Interfaces;
using Ixnoria.Common.DBConnection;
using Ixnoria.Common.Log;
using Ixnoria.Common.Shared.Abstractions.Database;
using Ixnoria.Common.Shared.Abstractions.Mediators;
using Ixnoria.Launcher.Client.Parsers;
using Ixnoria.Launcher.Common;
using Ixnoria.Launcher.Common.Configuration;
using Ixnoria.Launcher.Core.SharedSetting;
using Ixnoria.Launcher.DAL;
using Ixnoria.WebServers.Client.Interfaces;
using MigrationResult = Ixnoria.Launcher.DAL.InitializeDatabaseResult;

namespace Ixnoria.Launcher.Core.InitHandlers
{
    internal class MigrationChecker : InitHandlerBase, ILoggable
    {
        private readonly IDbConfiguration _dbConfiguration;
        private readonly IIxnoriaDatabaseInitializer _ixnoriaDatabaseInitializer;
        private readonly SharedSetting.IOrganizationSettingHandler _organizationSettingHandler;
        private readonly ILauncherConfiguration _launcherConfiguration;
        private readonly IAccessTokenAuthorizer _accessTokenAuthorizer;
        private readonly ISharedSettingsHandler _sharedSettingsHandler;
        private readonly IAlertSender _alertSender;

        public MigrationChecker(
            IIxnoriaDatabaseInitializer ixnoriaDatabaseInitializer,
            IDbConfiguration dbConfiguration,
            SharedSetting.IOrganizationSettingHandler organizationSettingHandler,
            ILauncherConfiguration launcherConfiguration,
            IAccessTokenAuthorizer accessTokenAuthorizer,
            ISharedSettingsHandler sharedSettingsHandler,
            IAlertSender alertSender
        )
        : base(
            ActionTypeEnum.InitializationStarted,
            InitializationStatusEnum.CheckingIxnoriaDatabase
        )
        {
            _dbConfiguration = dbConfiguration;
            _ixnoriaDatabaseInitializer = ixnoriaDatabaseInitializer;
            _organizationSettingHandler = organizationSettingHandler;
            _launcherConfiguration = launcherConfiguration;
            _accessTokenAuthorizer = accessTokenAuthorizer;
            _sharedSettingsHandler = sharedSettingsHandler;

            // Subscribed for the life of the instance, so connection data reported by the
            // initializer at any time, not only during HandleAsync, is saved and published.
            _ixnoriaDatabaseInitializer.IxnoriaConnectionDataCreated +=
                IxnoriaDatabaseInitializer_IxnoriaConnectionDataCreated;
            _alertSender = alertSender;
        }

        /// <summary>
        /// Runs as an async event handler. The new data is wrapped in a DatabaseConfiguration and
        /// saved first, then sent to the server only when authorized. UpdateConnectionOnServer logs
        /// its own exceptions, so nothing propagates from here.
        /// </summary>
        private async void IxnoriaDatabaseInitializer_IxnoriaConnectionDataCreated(
            IConnectionStringData connectionData
        )
        {
            SetAndSaveDatabaseConfiguration(new DatabaseConfiguration(connectionData));

            if (_accessTokenAuthorizer.IsAuthorized)
                await UpdateConnectionOnServer();
        }

        // The check is waited on, so a fault reaches HandleWithAction's continuation (UnhandledException).
        public override void Handle(object data) => HandleAsync(data).GetAwaiter().GetResult();

        private async Task HandleAsync(object data)
        {
            var databaseConfiguration = _dbConfiguration.DatabaseConfiguration;

            // A configuration whose JSON matches a freshly constructed DatabaseConfiguration is
            // treated like a missing one. For example, an object whose fields all hold their
            // defaults serializes identically and takes this branch.
            if (
                databaseConfiguration == null
                || JsonParser.Default.Serialize(new DatabaseConfiguration())
                    == JsonParser.Default.Serialize(
                        _dbConfiguration.DatabaseConfiguration
                    )
            )
            {
                // Without authorization there is no server to fall back on, so the check fails as
                // Empty.
                if (!_accessTokenAuthorizer.IsAuthorized)
                {
                    OnFailHandler?.HandleWithAction(MigrationCheckStatus.Empty);

                    return;
                }

                // No valueOnError is passed, so both a server without the setting and a failed
                // request yield null and end in Empty.
                var settingFromServer = await GetConnectionFromServer();

                if (settingFromServer == null)
                {
                    OnFailHandler?.HandleWithAction(MigrationCheckStatus.Empty);

                    return;
                }

                SetAndSaveDatabaseConfiguration(settingFromServer);
            }

            if (_accessTokenAuthorizer.IsAuthorized)
            {
                var connectionFromServer = await GetConnectionFromServer(_dbConfiguration.DatabaseConfiguration);

                if (connectionFromServer == null)
                {
                    // UpdateConnectionOnServer catches and logs its own exceptions, so a failed
                    // publish does not stop the connection test below.
                    await UpdateConnectionOnServer();
                }
                else
                {
                    // The local configuration is published only when the server has none; a failed
                    // read gives the local one back, so nothing is replaced or published.
                    if (!connectionFromServer.Equals(_dbConfiguration.DatabaseConfiguration))
                        SetAndSaveDatabaseConfiguration(connectionFromServer);
                }
            }

            var connectionTestResult = ConnectionTester.Default.SimpleTestConnection(
                _dbConfiguration.DatabaseConfiguration,
                true
            );

            // A failed test stops here, before any migration is attempted.
            if(!connectionTestResult.IsSuccessful)
            {
                OnFailHandler?.HandleWithAction(MigrationCheckStatus.ConnectionFail);

                return;
            }

            var initializationResult = await _ixnoriaDatabaseInitializer.MigrateAsync(
                _dbConfiguration.DatabaseConfiguration
            );

            // This case must be tested before the generic != Success check below, which would
            // otherwise report it as plain MigrationFail.
            if (initializationResult == MigrationResult.FailedToMigrateInsufficientServerVersion)
            {
                OnFailHandler?.HandleWithAction(MigrationCheckStatus.MigrationFailInsufficientVersion);
                return;
            }

            if (initializationResult != MigrationResult.Success)
            {
                OnFailHandler?.HandleWithAction(MigrationCheckStatus.MigrationFail);

                return;
            }

            OnSuccessHandler?.HandleWithAction(MigrationCheckStatus.Success);
        }

        private void SetAndSaveDatabaseConfiguration(
            DatabaseConfiguration databaseConfiguration
        )
        {
            // A new instance is built from the argument, so the shared configuration does not hold
            // the caller's object, such as one returned from the server. It is saved to file only
            // after this assignment.
            _dbConfiguration.DatabaseConfiguration = new DatabaseConfiguration(
                databaseConfiguration
            );

            _launcherConfiguration.SaveConfigurationToFile();
        }

        private async Task UpdateConnectionOnServer()
        {
            try
            {
                await _organizationSettingHandler.UpdateSettingAsync(
                    MigrationDatabaseSelectionMediator.SettingKey,
                    _dbConfiguration.DatabaseConfiguration,
                    true
                );
            }
            catch (Exception ex)
            {
                // Errors are logged and swallowed, and callers carry on without knowing whether
                // the update reached the server.
                this.LogError(ex: ex);
            }
        }

        /// <summary>
        /// Returns null when the server has no setting, and valueOnError when the request fails.
        /// </summary>
        private async Task<DatabaseConfiguration> GetConnectionFromServer(DatabaseConfiguration valueOnError = null)
        {
            try
            {
                var databaseConfiguration = await _organizationSettingHandler.GetSettingAsync<DatabaseConfiguration>(
                    MigrationDatabaseSelectionMediator.SettingKey,
                    true
                );

                return databaseConfiguration;
            }
            catch (Exception ex)
            {
                this.LogError(ex: ex);
                return valueOnError;
            }
        }
    }
}
