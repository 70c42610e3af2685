/*
 * Handles the state where a database name is needed for migration by driving the database
 * connection mediator. Handle with true makes the mediator cancellable and fills in the configured
 * database name. Any other data resets the mediator's listeners and subscribes to its Cancelled
 * event, which sends null to the fail handler and resets listeners again. A MigrationSucceeded
 * event from the initializer sends null to the success handler.
 */
using Ixnoria.Common.Configuration.Interfaces;
using Ixnoria.Common.Shared.Abstractions.Mediators;
using Ixnoria.Launcher.DAL;

namespace Ixnoria.Launcher.Core.InitHandlers
{
    internal class MigrationFixHandler : InitHandlerBase
    {
        private readonly IIxnoriaDatabaseInitializer _ixnoriaDatabaseInitializer;
        private readonly IDatabaseConnectionMediator _mediator;
        private readonly IDbConfiguration _dbConfiguration;

        public MigrationFixHandler(
            IIxnoriaDatabaseInitializer ixnoriaDatabaseInitializer,
            IDatabaseConnectionMediator databaseConnectionMediator,
            IDbConfiguration dbConfiguration
        ) : base(ActionTypeEnum.IxnoriaDatabaseNameForMigrationNeeded)
        {
            _ixnoriaDatabaseInitializer = ixnoriaDatabaseInitializer;
            _mediator = databaseConnectionMediator;
            _dbConfiguration = dbConfiguration;

            // Subscribed in the constructor and never removed here, so success is reported for any
            // migration the initializer completes while this instance exists.
            _ixnoriaDatabaseInitializer.MigrationSucceeded += IxnoriaDatabaseInitializer_MigrationSucceeded;
        }

        public override void Handle(object data)
        {
            if (data is bool dataIsBoolean && dataIsBoolean)
            {
                _mediator.SetIsCancellable();

                var databaseName = _dbConfiguration.DatabaseConfiguration.Database;

                _mediator.SetDatabaseName(databaseName);
            }
            else
            {
                _mediator.ResetEventListeners();

                _mediator.Cancelled += Mediator_Cancelled;
            }
        }

        private void Mediator_Cancelled()
        {
            OnFailHandler?.HandleWithAction(null);

            _mediator.ResetEventListeners();
        }

        private void IxnoriaDatabaseInitializer_MigrationSucceeded()
        {
            OnSuccessHandler?.HandleWithAction(null);
        }
    }
}
