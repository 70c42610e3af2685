/*
 * Runs a database migration when the server reports a last-migration date at or after the last
 * success recorded here. The constructor hooks three events: a successful migration stores the
 * server's UTC time as that success date, finished application handling raises Start so a
 * Refresher enables its timer, and an application launch runs one check at once.
 * ActionToRepeatAsync asks the server for the last migration date for the configured provider and
 * calls MigrateAsync when that date passes the comparison.
 */
using Ixnoria.Common.Configuration.Interfaces;
using Ixnoria.Common.Log;
using Ixnoria.Common.Shared.Abstractions.Enums.DbInitialization;
using Ixnoria.Launcher.Core.ApplicationLaunch;
using Ixnoria.Launcher.Core.Applications;
using Ixnoria.Launcher.DAL;
using Ixnoria.Launcher.Models;
using Ixnoria.Utils.ExtensionMethods;
using Ixnoria.WebServers.Client.APIManagers.Interfaces;
using Ixnoria.WebServers.Client.APIManagers.Requests;
using Optional.Unsafe;
using System;
using System.Threading;
using System.Threading.Tasks;
using ApplicationServerRequests = Ixnoria.WebServers.Client.APIManagers.Requests.ApplicationServer;

namespace Ixnoria.Launcher.Core.Refreshers
{
    public class MigrationCheckerRefreshableAdapter : IRefreshable, ILoggable
    {

        private readonly IIxnoriaDatabaseInitializer _databaseInitializer;
        private readonly IDbConfiguration _dbConfiguration;
        private readonly ApplicationServerRequests.GetLastUpdatedMigrationRequest _getLastUpdatedMigrationRequest;
        private readonly IServerTimeAPIManager _serverTimeAPI;

        /// <summary>
        /// Starts as default (DateTime.MinValue), so before the first recorded success any
        /// non-default server date passes the comparison and triggers a migration.
        /// </summary>
        private DateTime _previousSuccessDate;

        #region IRefreshable Events

        public event Action Start;

        public event Action Stop;

        #endregion

        public MigrationCheckerRefreshableAdapter
        (
            IIxnoriaDatabaseInitializer databaseInitializer,
            IDbConfiguration dbConfiguration,
            IServerRequestProvider serverRequestProvider,
            IServerTimeAPIManager serverTimeAPI,
            IApplicationHandler applicationHandler,
            IApplicationLauncher applicationLauncher
        )
        {
            _databaseInitializer = databaseInitializer;
            _dbConfiguration = dbConfiguration;

            _getLastUpdatedMigrationRequest = serverRequestProvider.ProvideRequest<ApplicationServerRequests.GetLastUpdatedMigrationRequest>();

            // Recording each success time here is what keeps later checks from migrating again for
            // a server date that is older than that success.
            _databaseInitializer.MigrationJustSucceeded += DatabaseInitializer_MigrationJustSucceeded;

            _serverTimeAPI = serverTimeAPI;

            // Start is raised only after applications have been handled, so the timed checks don't
            // begin before that point.
            applicationHandler.FinishedHandlingApplications += ApplicationHandler_FinishedHandlingApplications;
            applicationLauncher.ApplicationStarting += ApplicationLauncher_ApplicationStarting;
        }

        /// <summary>
        /// The task goes to Forget instead of being awaited, and withThreadNameChange is false, so
        /// the thread raising ApplicationStarting keeps its own name.
        /// </summary>
        private void ApplicationLauncher_ApplicationStarting(ApplicationData appData)
        {
            ActionToRepeatAsync(withThreadNameChange: false).Forget();
        }

        private async Task DatabaseInitializer_MigrationJustSucceeded()
        {
            try
            {
                // On failure the previous date is left unchanged and the error is only logged.
                _previousSuccessDate = await _serverTimeAPI.GetServerUtcDateTimeAsync();
            }
            catch (Exception ex)   // Not a problem.
            {
                this.LogError(ex);
            }
        }

        private void ApplicationHandler_FinishedHandlingApplications()
        {
            Start?.Invoke();
        }

        /// <summary>
        /// The Refresher calls this with the default true on each tick, while an application launch
        /// calls it with false.
        /// </summary>
        public async Task ActionToRepeatAsync(bool withThreadNameChange = true)
        {
            if (withThreadNameChange)
            {
                try
                {
                    // A failure to rename the thread is only logged, so the check still runs.
                    Thread.CurrentThread.Name = $"{nameof(MigrationCheckerRefreshableAdapter)} {Thread.CurrentThread.ManagedThreadId}";
                }
                catch (Exception)
                {
                    this.LogError("ActionToRepeatAsync");
                }
            }

            // PostgreSQL is requested when IsPostgres is set; every other configuration asks about
            // SQL Server.
            var serverResponse = await _getLastUpdatedMigrationRequest.GetLastUpdatedMigrationAsync(_dbConfiguration.DatabaseConfiguration.IsPostgres ? EDBProvider.POSTGRESQL : EDBProvider.SQL_SERVER);
            if (serverResponse.IsSuccessful
                && serverResponse.Data.HasValue)
            {
                DateTime newSuccessDate = serverResponse.Data.ValueOrDefault();
                // A default date from the server is not treated as a real migration date and falls
                // through to the warning.
                if (newSuccessDate != default)
                {
                    // Example: if the last success was recorded at 10:05 and the server reports
                    // 10:00, nothing runs; if it reports 10:07, or exactly 10:05, MigrateAsync
                    // runs.
                    if (newSuccessDate >= _previousSuccessDate)
                    {
                        await _databaseInitializer.MigrateAsync(_dbConfiguration.DatabaseConfiguration);
                    }
                }
                else
                {
                    this.LogWarning($"{nameof(MigrationCheckerRefreshableAdapter)} prevented attempted migration after comparing dates it received from the server, so as to not lead to infinite migration checks and stack overflow.");
                }
            }
        }


    }
}
