/*
 * Turns each update event from the application updater into a statistics record and saves it
 * through the statistics API. The record has result type "Update" and the update status as its
 * value. It also carries the launcher instance id, the current UTC time, the installed version (or
 * "-") and the application's state. Exceptions from building or saving the record are logged.
 */
using Ixnoria.Launcher.Common.Configuration;
using Ixnoria.Launcher.Core.API;
using Ixnoria.Launcher.Core.Applications;
using Ixnoria.Launcher.Models;
using Ixnoria.Common.Log;
using Ixnoria.WebServers.Models.ApplicationServer;

using System;

namespace Ixnoria.Launcher.Core.Mediators
{
    public class ApplicationUpdaterApplicationStatisticsMediator : ILoggable
    {
        private readonly IApplicationUpdater _applicationUpdater;
        private readonly IApplicationStatisticsAPI _applicationStatisticsAPI;
        private readonly ILauncherConfiguration _launcherConfiguration;

        public ApplicationUpdaterApplicationStatisticsMediator(
            IApplicationUpdater applicationUpdater,
            IApplicationStatisticsAPI applicationStatisticsAPI,
            ILauncherConfiguration launcherConfiguration)
        {
            _applicationUpdater = applicationUpdater;
            _applicationStatisticsAPI = applicationStatisticsAPI;
            _launcherConfiguration = launcherConfiguration;

            _applicationUpdater.ApplicationUpdated += ApplicationUpdater_ApplicationUpdated;
        }

        /// <summary>
        /// Async void as an event handler, so the updater raising the event does not wait for the
        /// save. Any exception is caught here because nothing upstream can observe it.
        /// </summary>
        private async void ApplicationUpdater_ApplicationUpdated(
            ApplicationData application,
            UpdateStatusEnum updateStatus)
        {
            try
            {
                var dataViewModel = new ApplicationStatisticsViewModel
                {
                    ApplicationName = application.Name,
                    ApplicationVersion = application.InstalledVersion?.ToString() ?? "-",
                    LauncherId = _launcherConfiguration.Settings.InstanceGUID,
                    LocalUTC = DateTime.UtcNow,
                    ResultType = "Update",
                    ResultValue = updateStatus.ToString(),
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
