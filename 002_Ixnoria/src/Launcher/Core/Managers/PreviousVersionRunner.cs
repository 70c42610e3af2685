/*
 * Runs an earlier version of a managed application and keeps the list of versions that may be run
 * that way. When the advertisement handler raises VersionsRead, the handler fetches that
 * application's executable versions and caches them in _executableVersions. IsVersionExecutable
 * and the string overload of RunApplicationAsync read only that cache. The VersionViewModel
 * overload finds the matching handled application, installs the requested version if it differs
 * from the installed one, then launches it and records the skipped available version.
 * GetPreviousVersions asks the server directly and does not touch the cache.
 */
using Ixnoria.Common.Log;
using Ixnoria.Launcher.Core.Applications;
using Ixnoria.Launcher.Core.ApplicationLaunch;
using Ixnoria.Launcher.Models;
using Ixnoria.WebServers.Client.APIManagers.Requests;
using Ixnoria.WebServers.Client.APIManagers.Requests.ApplicationServer;
using Ixnoria.WebServers.Models.ApplicationServer;
using Optional.Unsafe;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Ixnoria.Launcher.Core.Managers
{
    public class PreviousVersionRunner : IPreviousVersionRunner, ILoggable
    {
        private readonly IApplicationUpdater _applicationUpdater;
        private readonly IApplicationHandler _applicationHandler;
        private readonly IAdvertisementHandler _advertisementHandler;
        private readonly IApplicationLauncher _applicationLauncher;
        private readonly GetExecutableVersionsRequest _getExecutableVersionsRequest;
        /// <summary>
        /// Stays null until the first VersionViewModel list arrives, and each later successful read
        /// replaces it.
        /// </summary>
        private IEnumerable<VersionViewModel> _executableVersions;

        public PreviousVersionRunner(IApplicationUpdater applicationUpdater,
                                     IApplicationHandler applicationHandler,
                                     IAdvertisementHandler advertisementHandler,
                                     IApplicationLauncher applicationLauncher,
                                     IServerRequestProvider serverRequestProvider)
        {
            _applicationUpdater = applicationUpdater;
            _applicationHandler = applicationHandler;
            _advertisementHandler = advertisementHandler;
            _applicationLauncher = applicationLauncher;
            _getExecutableVersionsRequest = serverRequestProvider.ProvideRequest<GetExecutableVersionsRequest>();
            // Wiring the cache to VersionViewModel events here means the cache fills only after
            // the advertisement handler raises VersionsRead at least once.
            advertisementHandler.VersionsRead += AdvertisementHandler_VersionsRead;
        }

        private async Task AdvertisementHandler_VersionsRead(string applicationName)
        {
            var readVersionsResponse = await _advertisementHandler.GetVersionAdvertisementExecutableAsync(applicationName);
            // A null response keeps whatever list was cached before.
            if (readVersionsResponse == null)
            {
                return;
            }
            // An absent payload becomes an empty list, so the version checks and runs below report
            // false.
            _executableVersions = readVersionsResponse.Data.ValueOr(new List<VersionViewModel>());
        }

        public bool IsVersionExecutable(string version)
        {
            if (_executableVersions == null)
            {
                return false;
            }
            return _executableVersions.Any(x => x.Numeration == version);
        }


        public async Task<bool> RunApplicationAsync(string version)
        {
            // A null cache and an empty cache are treated the same and produce the warning.
            if (_executableVersions == null || _executableVersions.Count() == 0)
            {
                this.LogWarning("Nebyly předané povolené verze k předchozímu spouštění stejné aplikace");
                return false;
            }

            // An unknown version yields null, which the overload below turns into false.
            var versionToRun = _executableVersions.FirstOrDefault(x => x.Numeration == version);
            return await RunApplicationAsync(versionToRun);
        }
        public async Task<bool> RunApplicationAsync(VersionViewModel versionToRun)
        {
            if (versionToRun == null)
            {
                return false;
            }

            var allHandledApplication = _applicationHandler.GetHandledAndVisibleApplications();
            // Only handled and visible applications are considered, matched by exact name.
            var application = allHandledApplication.FirstOrDefault(x => x.Name == versionToRun.ApplicationName);

            if (application == null)
            {
                return false;
            }

            // Any other state, such as one already updating or starting, leaves the application
            // untouched.
            if (application.State != ApplicationStateEnum.ReadyToRun)
            {
                return false;
            }

            application.State = ApplicationStateEnum.Updating;
            // An install or update runs only when the installed version differs from the requested
            // one. Otherwise the application goes straight to Starting.
            if (application.InstalledVersion != versionToRun.Version)
            {
                application.State = ApplicationStateEnum.Updating;
                var updateResult = await _applicationUpdater.InstallOrUpdateApplicationAsync(application, versionToRun);
                // Any update status other than Finished marks the application FailedToUpdate and
                // stops before launch.
                if (updateResult != UpdateStatusEnum.Finished)
                {
                    application.State = ApplicationStateEnum.FailedToUpdate;
                    return false;
                }
            }

            application.State = ApplicationStateEnum.Starting;
            var launchResult = await _applicationLauncher.LaunchApplicationAsync(application);
            var result = launchResult == ApplicationLaunchStatus.Started;
            // The currently available version is recorded as ignored whether or not the launch
            // returned Started.
            application.IgnoredVersionDueToPreviousVersionRun = application.AvailableVersion;
            this.Log($"Spuštěna předchozí verze {application.IgnoredVersionDueToPreviousVersionRun} aplikace {application.Name}");
            return result;
        }

        public async Task<IEnumerable<VersionViewModel>> GetPreviousVersions(string applicationName)
        {
            // Bypasses the cache and returns null when the server response carries no data.
            return (await _getExecutableVersionsRequest.GetExecutableVersionsAsync(applicationName)).Data.ValueOrDefault();
        }
    }
}
