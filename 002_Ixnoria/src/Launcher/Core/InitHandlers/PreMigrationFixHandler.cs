/*
 * Prepares the database connection mediator after a failed migration check and reports when a
 * connection has been chosen. A MigrationCheckStatus argument loads the current configuration into
 * the mediator along with the error. A true argument loads the configuration and marks the
 * mediator cancellable. When the initializer raises ConnectionSet, its cancellable flag is
 * forwarded to the success handler.
 */
using Ixnoria.Common.Configuration.Interfaces;
using Ixnoria.Common.Shared.Abstractions.Mediators;
using Ixnoria.Launcher.Core.SharedSetting;
using Ixnoria.Launcher.DAL;

namespace Ixnoria.Launcher.Core.InitHandlers
{
    internal class PreMigrationFixHandler : InitHandlerBase
    {
        private readonly IIxnoriaDatabaseInitializer _ixnoriaDatabaseInitializer;
        private readonly IDatabaseConnectionMediator _databaseConnectionMediator;
        private readonly IDbConfiguration _dbConfiguration;
        private readonly ISharedSettingsHandler _sharedSettingsHandler;

        public PreMigrationFixHandler(
            IIxnoriaDatabaseInitializer ixnoriaDatabaseInitializer,
            IDatabaseConnectionMediator databaseConnectionMediator,
            IDbConfiguration dbConfiguration,
            ISharedSettingsHandler sharedSettingsHandler
        ) : base(ActionTypeEnum.IxnoriaMigrationFailed)
        {
            _ixnoriaDatabaseInitializer = ixnoriaDatabaseInitializer;
            _databaseConnectionMediator = databaseConnectionMediator;
            _dbConfiguration = dbConfiguration;
            _sharedSettingsHandler = sharedSettingsHandler;

            _ixnoriaDatabaseInitializer.ConnectionSet +=
                IxnoriaDatabaseInitializer_ConnectionSet;
        }

        public override void Handle(object data)
        {
            if(data is MigrationCheckStatus migrationCheckStatus)
            {
                var connection = _dbConfiguration.DatabaseConfiguration;

                // Only for Empty does a third-party database from shared settings replace the
                // configured connection, and only when one exists; it is wrapped in a new
                // configuration. For every other status the current configuration is shown.
                if (migrationCheckStatus == MigrationCheckStatus.Empty)
                {
                    var thirdPartyDatabase = _sharedSettingsHandler.GetThirdPartyDatabase();

                    if (thirdPartyDatabase != null)
                        connection = new(thirdPartyDatabase);
                }

                _databaseConnectionMediator.SetConnection(connection);

                _databaseConnectionMediator.SetError(migrationCheckStatus);

                return;
            }
            else if(data is bool isCancellable && isCancellable)
            {
                _databaseConnectionMediator.SetConnection(_dbConfiguration.DatabaseConfiguration);

                _databaseConnectionMediator.SetIsCancellable();

                return;
            }
        }

        private void IxnoriaDatabaseInitializer_ConnectionSet(bool isCancellable)
        {
            OnSuccessHandler?.HandleWithAction(isCancellable);
        }
    }
}
