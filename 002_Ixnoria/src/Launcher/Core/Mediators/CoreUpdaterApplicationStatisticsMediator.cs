/*
 * Reports launcher version outcomes to the application statistics service by handling events from
 * the core updater. The constructor subscribes the handlers. When the core update finishes, the
 * mediator first reports the running entry assembly's version as started and running. If the
 * updater holds a last failed version, it then reports that version with a failed-launch result. A
 * failed self-update reports the new version as started with an empty state. Every report goes
 * through SendStatistics, which stamps the launcher instance GUID and the current UTC time.
 */
using Ixnoria.Common.Log;
using Ixnoria.Launcher.Common.Configuration;
using Ixnoria.Launcher.Core.API;
using Ixnoria.Launcher.Core.Applications;
using Ixnoria.Launcher.Models;
using Ixnoria.WebServers.Models.ApplicationServer;
using System;
using System.Reflection;
using System.Threading.Tasks;

namespace Ixnoria.Launcher.Core.Mediators
{
    public class CoreUpdaterApplicationStatisticsMediator : ILoggable
    {
        private readonly ICoreUpdater _coreUpdater;
        private readonly IApplicationStatisticsAPI _applicationStatisticsAPI;
        private readonly ILauncherConfiguration _launcherConfiguration;

        /// <summary>
        /// Guards FinishedUpdatingCore so its reports go out at most once per mediator instance,
        /// however often the event fires.
        /// </summary>
        private bool _alreadySendStatistics = false;

        public CoreUpdaterApplicationStatisticsMediator(ICoreUpdater coreUpdater, IApplicationStatisticsAPI applicationStatisticsAPI, ILauncherConfiguration launcherConfiguration)
        {
            _coreUpdater = coreUpdater;
            _applicationStatisticsAPI = applicationStatisticsAPI;
            _launcherConfiguration = launcherConfiguration;

            // Reporting begins at construction, so events the updater raised before this mediator
            // existed are never reported.
            _coreUpdater.FinishedUpdatingCore += CoreUpdater_FinishedUpdatingCore;
            _coreUpdater.FailedToSelfUpdate += CoreUpdater_FailedToSelfUpdate;
        }

        private async void CoreUpdater_FinishedUpdatingCore(VersionViewModel version)
        {
            if (_alreadySendStatistics) return;

            // Set before the first await, so a repeat event arriving during the sends already sees
            // the flag and returns.
            _alreadySendStatistics = true;

            await SendStatistics(
                    Assembly.GetEntryAssembly().GetName().Version.ToString(),
                    "Нова версія запущеного лаунчера",
                    ApplicationLaunchStatus.Started.ToString(),
                    ApplicationStateEnum.Running.ToString()
                );

            // The failed-version report is awaited after the running-version report, so the two
            // records are saved in that order.
            if (_coreUpdater.LastFailedVersion != null)
            {
                await SendStatistics(
                        _coreUpdater.LastFailedVersion.ToString(),
                        "Нова версія лаунчера",
                        "Невдалий запуск",
                        "Завершено"
                    );
            }
        }

        /// <summary>
        /// This handler has no once-only guard, so each failure event sends its own record.
        /// </summary>
        private async void CoreUpdater_FailedToSelfUpdate(Version newLauncherVersion)
        {
            await SendStatistics(
                    newLauncherVersion.ToString(),
                    "Нова версія лаунчера",
                    ApplicationLaunchStatus.Started.ToString(),
                    ""
                );
        }

        private async Task SendStatistics(string version, string resultType, string resultValue, string state)
        {
            try
            {
                // The application name is fixed, so every record from this class is attributed to
                // the launcher itself.
                var statistics = new ApplicationStatisticsViewModel()
                {
                    ApplicationName = "Лаунчер",
                    ApplicationVersion = version,

                    LauncherId = _launcherConfiguration.Settings.InstanceGUID,
                    LocalUTC = DateTime.UtcNow,
                    ResultType = resultType,
                    ResultValue = resultValue,
                    State = state
                };

                await _applicationStatisticsAPI.SaveAsync(statistics);
            }
            catch (Exception ex)
            {
                // A send failure costs no more than a log entry.
                this.LogError("Failed to send statistics", ex);
            }
        }
    }
}
