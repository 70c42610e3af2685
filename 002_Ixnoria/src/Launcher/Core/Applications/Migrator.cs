/*
 * Applies database migration scripts that arrive through a migration listener event to the
 * configured database. The constructor subscribes the handler, so scripts can arrive as soon as an
 * instance exists. A script runs only when its provider matches the one derived from the database
 * configuration, and the outcome is logged either way.
 */
#region using

using Ixnoria.Common.Configuration.Interfaces;
using Ixnoria.Common.Log;
using Ixnoria.Common.Shared.Behaviours.Abstraction.Initialization;
using Ixnoria.Launcher.DAL;

#endregion

namespace Ixnoria.Launcher.Core.Applications
{
    internal class Migrator : ILoggable,
        ISimpleInitializable
    {
        private readonly IIxnoriaDatabaseInitializer _databaseInitializer;
        private readonly IDbConfiguration _dbConfiguration;
        public Migrator(IMigrationListener migrationListener,
            IIxnoriaDatabaseInitializer databaseInitializer,
            IDbConfiguration dbConfiguration)
        {
            _databaseInitializer = databaseInitializer;
            _dbConfiguration = dbConfiguration;
            migrationListener.MigrationDetected += MigrationListener_MigrationDetected;
        }

        private void MigrationListener_MigrationDetected(Ixnoria.WebServers.Models.ApplicationServer.MigrationViewModel migrationData)                                       
        {
            // IsPostgres selects PostgreSQL and anything else counts as SQL Server. For example,
            // IsPostgres false with an incoming PostgreSQL script takes the mismatch return below.
            var migrationProvider = _dbConfiguration.DatabaseConfiguration.IsPostgres ?
                Ixnoria.Common.Shared.Abstractions.Enums.DbInitialization.EDBProvider.PostgreSQL :
                Ixnoria.Common.Shared.Abstractions.Enums.DbInitialization.EDBProvider.SQLServer;

            if (migrationProvider != migrationData.Provider)
            {
                this.Log($"Migration candidate provider is {migrationProvider} but incoming migration is {migrationData.Provider}");
                return;
            }

            // Result blocks the thread raising MigrationDetected until the script finishes, and a
            // failure reaches that raiser wrapped in an AggregateException.
            var result = _databaseInitializer.MigrateWithScriptAsync(_dbConfiguration.DatabaseConfiguration, migrationData.Script).Result;
            this.Log($"Result of migration is {result}");
        }
    }
}
