/*
 * Reports application launch results to the statistics API. Each launch event and each start
 * timeout becomes a statistics record tagged with the launcher instance id, the current UTC time,
 * the installed version and the application state. A timeout is recorded through the same path
 * with a Timeout status, and then the application's token release is started. Failures while
 * building or saving a record are logged, not rethrown.
 */
using Ixnoria.Launcher.Common.Configuration;
using Ixnoria.Launcher.Core.API;
using Ixnoria.Launcher.Core.ApplicationLaunch;
using Ixnoria.Launcher.Core.Applications;
using Ixnoria.Launcher.Core.Managers;
using Ixnoria.Launcher.Models;
using Ixnoria.Common.Log;
using Ixnoria.WebServers.Models.ApplicationServer;

using System;

namespace Ixnoria.Launcher.Core.Mediators
{
    public class ApplicationLauncherApplicationStatisticsMediator :
        ILoggable
    {
        private readonly IApplicationLauncher _applicationLauncher;
        private readonly IApplicationStatisticsAPI _applicationStatisticsAPI;
        private readonly ILauncherConfiguration _launcherConfiguration;
        private readonly IApplicationStartFailHandler _applicationStartFailHandler;
        private readonly ITokenManager _tokenManager;

        public ApplicationLauncherApplicationStatisticsMediator(
            IApplicationLauncher applicationLauncher,
            IApplicationStatisticsAPI applicationStatisticsAPI,
            ILauncherConfiguration launcherConfiguration,
            IApplicationStartFailHandler applicationStartFailHandler,
            ITokenManager tokenManager)
        {
            _applicationLauncher = applicationLauncher;
            _applicationStatisticsAPI = applicationStatisticsAPI;
            _launcherConfiguration = launcherConfiguration;
            _applicationStartFailHandler = applicationStartFailHandler;
            _tokenManager = tokenManager;

            _applicationStartFailHandler.ApplicationTimedOut += ApplicationStartFailHandler_ApplicationTimedOut;
            _applicationLauncher.ApplicationLaunched += ApplicationLauncher_ApplicationLaunched;
        }

        private void ApplicationStartFailHandler_ApplicationTimedOut(ApplicationData application)
        {
            // The record is built before the first await inside the handler, so its State reflects
            // the application before the token release below starts.
            ApplicationLauncher_ApplicationLaunched(application, ApplicationLaunchStatus.Timeout);
            // The returned task is not awaited, so this handler returns as soon as the release has
            // started.
            _tokenManager.ReleaseTokenForApplicationAsync(application);
        }

        /// <summary>
        /// Async void because it is an event handler; no caller can observe its exceptions, so the
        /// try/catch is where they are handled.
        /// </summary>
        private async void ApplicationLauncher_ApplicationLaunched(
            ApplicationData application,
            ApplicationLaunchStatus launchStatus)
        {
            try
            {
                // A missing installed version is reported as "-".
                var dataViewModel = new ApplicationStatisticsViewModel
                {
                    ApplicationName = application.Name,
                    ApplicationVersion = application.InstalledVersion?.ToString() ?? "-",
                    LauncherId = _launcherConfiguration.Settings.InstanceGUID,
                    LocalUTC = DateTime.UtcNow,
                    ResultType = "Application launch",
                    ResultValue = launchStatus.ToString(),
                    State = application.State.ToString(),
                };

                await _applicationStatisticsAPI.SaveAsync(dataViewModel);
            }
            catch (Exception e)
            {
                this.LogError(e);
            }
        }
    }
}
