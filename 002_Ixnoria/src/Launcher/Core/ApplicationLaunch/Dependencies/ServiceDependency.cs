/*
 * Checks that a Windows service named by a dependency exists, that its program is on disk at or
 * above the required version, and that the service is running, then tries to install, update or
 * start it. CheckAsync must run first: it records a status in CheckStatus, and TryResolveAsync
 * picks its repair step from that status. Install and update both fetch the latest application
 * record from the server and hand it to the application updater. Setting the status to Good also
 * marks the wrapped dependency as resolved, and GetErrorMessage turns the last status into text.
 */
using System;
using System.ServiceProcess;
using System.Threading.Tasks;
using Ixnoria.Common.Log;
using Ixnoria.Launcher.Common.Configuration;
using Ixnoria.Launcher.Common.Extensions;
using Ixnoria.Launcher.Core.API;
using Ixnoria.Launcher.Core.Applications;
using Ixnoria.Launcher.Installation.Program;
using Ixnoria.Launcher.Installation.Service;
using Ixnoria.Launcher.Models;
using Ixnoria.WebServers.Client.APIManagers.Requests;
using Ixnoria.WebServers.Client.APIManagers.Requests.ApplicationServer;
using Ixnoria.WebServers.Models.ApplicationServer;
using Ixnoria.WebServers.Models.Common;

namespace Ixnoria.Launcher.Core.ApplicationLaunch.Dependencies
{
    internal class ServiceDependency : DependencyBase, IDependency, ILoggable
    {
        private readonly IServiceInstaller _serviceInstaller;
        private readonly IApplicationUpdater _applicationUpdater;
        private readonly IProgramFinder _programFinder;
        private readonly GetLatestApplicationRequest _getLatestApplicationRequest;
        /// <summary>
        /// Holds the outcome of the last check or repair. Only CheckStatus writes it, so the
        /// IsResolved side effect is never skipped.
        /// </summary>
        private ServiceDependencyStatusEnum _checkStatus;

        /// <summary>
        /// True only after a check or repair has ended in Good. Every other status, including the
        /// initial default, yields false.
        /// </summary>
        public override bool Result => CheckStatus == ServiceDependencyStatusEnum.Good;

        public ServiceDependencyStatusEnum CheckStatus
        {
            get => _checkStatus;
            private set
            {
                // Only Good touches IsResolved. A later failure status leaves IsResolved as it
                // was, so once set to true it stays true here.
                if (value == ServiceDependencyStatusEnum.Good)
                {
                    Dependency.IsResolved = true;
                }
                _checkStatus = value;
            }
        }
        public UpdateStatusEnum LastUpdateStatus { get; private set; }

        public ServiceDependency(DependencyViewModel dependency, IServiceInstaller serviceInstaller, IApplicationDownloaderAPI applicationDownloader, ILauncherConfiguration configuration, IServerRequestProvider serverRequestProvider, IProgramFinder programFinder, IApplicationUpdater applicationUpdater) : base(dependency)
        {
            _serviceInstaller = serviceInstaller;
            _applicationUpdater = applicationUpdater;
            _programFinder = programFinder;
            // The request object is built once and shared by CheckAsync, InstallService and
            // UpdateService.
            _getLatestApplicationRequest =
                serverRequestProvider
                    .ProvideRequest<GetLatestApplicationRequest>();
        }

        /// <summary>
        /// Checks run in a fixed order and stop at the first failure: service registered, program
        /// found, version current, service running. The status set at each exit is what
        /// TryResolveAsync later switches on.
        /// </summary>
        public async Task<bool> CheckAsync()
        {
            if (!_serviceInstaller.DoesServiceExist(Dependency.Name))
            {

                CheckStatus = ServiceDependencyStatusEnum.RequiresInstallation;
                return false;
            }
            // The program is looked up first by the dependency name. If that fails, it is looked
            // up again under the application named in the server's latest-version record.
            var searchResult = _programFinder.FindProgram(Dependency.Name);
            if (searchResult?.Exists != true)
            {
                this.LogError($"Service {Dependency.Name} does exist but the corresponding program does not");
                var latestVersionResponse =
                    await _getLatestApplicationRequest.GetLatestApplicationAsync(Dependency.Name);

                var latest = latestVersionResponse.GetDataOrDefault();
                if (latest == null)
                {
                    this.LogError("Server error, could not determine latest application version");
                    // No status is assigned on this path, so CheckStatus keeps whatever value it
                    // had before this call.
                    return false;
                }
                searchResult = _programFinder.FindProgram(latest.Application);
                if (searchResult?.Exists != true)
                {
                    CheckStatus = ServiceDependencyStatusEnum.NotFoundButInstalled;
                    return false;
                }
            }
            // The service is only started after the version check passes, so an outdated program
            // is reported as RequiresUpdate even when it is stopped.
            if (RequiresUpdate(searchResult))
            {
                CheckStatus = ServiceDependencyStatusEnum.RequiresUpdate;
                return false;
            }

            // A service that is not reported as Stopped is treated as good, whatever other state
            // it is in.
            if (_serviceInstaller.IsServiceRunning(Dependency.Name) == ServiceStatusEnum.Stopped)
            {
                var serviceStarted = StartService();
                CheckStatus = serviceStarted
                    ? ServiceDependencyStatusEnum.Good
                    : ServiceDependencyStatusEnum.StartFailed;
                return serviceStarted;
            }
            CheckStatus = ServiceDependencyStatusEnum.Good;
            return await Task.FromResult(true);
        }

        /// <summary>
        /// Compares the installed file's version with Dependency.Version, and only a result of
        /// Older asks for an update. Any exception counts as no update needed. For example, a
        /// Version string of "abc" makes the Version constructor throw FormatException, which is
        /// logged, and the method returns false.
        /// </summary>
        private bool RequiresUpdate(ProgramExistanceResult searchResult)
        {
            try
            {
                if (searchResult.VersionInfo.GetFileVersion().CompareVersion(new Version(Dependency.Version)) ==
                    VersionCompareResultEnum.Older)
                {
                    return true;
                }
            }
            catch (Exception ex)
            {
                this.LogError(ex);
            }

            return false;
        }

        /// <summary>
        /// Acts only on RequiresInstallation, RequiresUpdate and StartFailed. Any other status,
        /// including Unknown and NotFoundButInstalled, leaves the state unchanged.
        /// </summary>
        public async Task TryResolveAsync()
        {
            switch (CheckStatus)
            {
                case ServiceDependencyStatusEnum.RequiresInstallation:
                    await InstallService();
                    break;
                case ServiceDependencyStatusEnum.RequiresUpdate:
                    await UpdateService();
                    break;
                case ServiceDependencyStatusEnum.StartFailed:
                var started = StartService();
                CheckStatus = started
                    ? ServiceDependencyStatusEnum.Good
                    : ServiceDependencyStatusEnum.StartFailed;
                    break;
            }
        }

        /// <summary>
        /// Installs the program files first and registers the service only after the updater
        /// reports Finished. It then reruns CheckAsync, so the final CheckStatus comes from a fresh
        /// check rather than being set here.
        /// </summary>
        private async Task InstallService()
        {
            var response = await _getLatestApplicationRequest.GetLatestApplicationAsync(Dependency.Name);
            // The server response is unwrapped with GetDataOrThrow here, while CheckAsync uses
            // GetDataOrDefault and a null check.
            var latest = response.GetDataOrThrow();
            var updateResult = await _applicationUpdater.InstallOrUpdateApplicationAsync(latest);
            if (updateResult != UpdateStatusEnum.Finished)
            {
                CheckStatus = ServiceDependencyStatusEnum.FailedToInstall;
                return;
            }

            _serviceInstaller.InstallService(Dependency.Name, latest.Application.ExeFullPath);
            var success = await CheckAsync();
            this.Log($"Success: {success}, CheckStatus: {CheckStatus}, LastUpdate: {LastUpdateStatus}");
        }

        /// <summary>
        /// The service is stopped before its files are updated and started again afterwards. Each
        /// failed stage sets its own status, so GetErrorMessage can report which stage failed.
        /// </summary>
        private async Task UpdateService()
        {
            if (!StopService())
            {
                CheckStatus = ServiceDependencyStatusEnum.StopServiceBeforeUpdateFailed;
                return;
            }

            var response = await _getLatestApplicationRequest.GetLatestApplicationAsync(Dependency.Name);
            var latest = response.GetDataOrThrow();
            var updateResult = await _applicationUpdater.InstallOrUpdateApplicationAsync(latest);
            if (updateResult != UpdateStatusEnum.Finished)
            {
                CheckStatus = ServiceDependencyStatusEnum.FailedToUpdate;
                return;
            }

            CheckStatus = StartService()
                ? ServiceDependencyStatusEnum.Good
                : ServiceDependencyStatusEnum.StartServiceAfterUpdateFailed;
        }
        /// <summary>
        /// Start is issued only from Stopped or StopPending. The result is the running state that
        /// IsServiceRunning reports right after that call. Any exception from ServiceController,
        /// such as for an unknown service name, is logged and gives false.
        /// </summary>
        private bool StartService()
        {
            try
            {
                var controller = new ServiceController(Dependency.Name);
                if (controller.Status.Equals(ServiceControllerStatus.Stopped) ||
                    controller.Status.Equals(ServiceControllerStatus.StopPending))
                {
                    controller.Start();
                }
                return _serviceInstaller.IsServiceRunning(Dependency.Name) == ServiceStatusEnum.Running;
            }
            catch (Exception ex)
            {
                this.LogError(ex);
                return false;
            }
        }
        /// <summary>
        /// Mirrors StartService: Stop is issued only from Running or StartPending. Success means
        /// IsServiceRunning reports Stopped right after the call.
        /// </summary>
        private bool StopService()
        {
            try
            {
                var controller = new ServiceController(Dependency.Name);
                if (controller.Status.Equals(ServiceControllerStatus.Running) ||
                    controller.Status.Equals(ServiceControllerStatus.StartPending))
                {
                    controller.Stop();
                }
                return _serviceInstaller.IsServiceRunning(Dependency.Name) == ServiceStatusEnum.Stopped;
            }
            catch (Exception ex)
            {
                this.LogError(ex);
                return false;
            }
        }

        /// <summary>
        /// Reads the backing field directly, so it reports the last status set. Values without a
        /// case of their own fall to the default, which prints the service name and the enum member
        /// name.
        /// </summary>
        public string GetErrorMessage()
        {
            switch (_checkStatus)
            {
                case ServiceDependencyStatusEnum.Unknown:
                    return "Error occurred during dependency checking.";
                case ServiceDependencyStatusEnum.RequiresInstallation:
                    return "Service requires intallation";
                case ServiceDependencyStatusEnum.NotFoundButInstalled:
                    return "Service " + Dependency.Name + " is installed but it's executable was not found";
                case ServiceDependencyStatusEnum.RequiresUpdate:
                    return "Service requires update";
                case ServiceDependencyStatusEnum.StartFailed:
                    return "Service " + Dependency.Name + " is installed but failed to start";
                case ServiceDependencyStatusEnum.Good:
                    return "Service is in good shape.";
                case ServiceDependencyStatusEnum.StopServiceBeforeUpdateFailed:
                    return "Failed to stop service " + Dependency.Name + " before update";
                case ServiceDependencyStatusEnum.StartServiceAfterUpdateFailed:
                    return "Failed to start service " + Dependency.Name + " after update";
                case ServiceDependencyStatusEnum.FailedToInstall:
                    return "Failed to install service " + Dependency.Name;
                case ServiceDependencyStatusEnum.FailedToUpdate:
                    return "Failed to update service " + Dependency.Name;
                default:
                    return $"Service {Dependency.Name}: {_checkStatus}";
            }
        }
    }
}
