/*
 * Keeps a registry of launcher applications fetched from the application server. Each entry merges
 * server data with license data and local install information. Each entry is then driven through a
 * pipeline of license, installation, update, dependency and configuration checks. A refresh
 * fetches the list, raises ApplicationsReceived, rebuilds the registry on a thread-pool thread
 * while raising added, changed and removed events, then handles every entry concurrently.
 * Refreshes are serialized by a single-slot semaphore, and handling one application is guarded by
 * named mutexes from a MutexManager that must be supplied through InitalizeMutexmanager first.
 * Configuration and license change notifications update entries in place between refreshes.
 */
using Ixnoria.WebServers.Models.Common;
using Ixnoria.Common.Log;
using Ixnoria.Launcher.Client;
using Ixnoria.Launcher.Common.Extensions;
using Ixnoria.Launcher.Core.ApplicationLaunch;
using Ixnoria.Launcher.Core.Configuration;
using Ixnoria.Launcher.Installation.Program;
using Ixnoria.Launcher.Models;
using Ixnoria.Utils.MutexMethods;
using Ixnoria.WebServers.Client.APIManagers.Requests;
using Ixnoria.WebServers.Client.APIManagers.Requests.ApplicationServer;
using Ixnoria.WebServers.Models.ApplicationServer;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Threading;
using Ixnoria.WebServers.Models.LicenseServer.Dto;

namespace Ixnoria.Launcher.Core.Applications
{
    /// <summary>
    /// The added, removed and changed notifications fire only for entries the visibility handler
    /// shows; every other event fires regardless of visibility.
    /// </summary>
    internal class ApplicationHandler : ILoggable, IApplicationHandler
    {
        /// <summary>
        /// Registry of handled applications keyed by the server's view model; its values are
        /// mutated in place by refreshes, handling and license updates, and those same instances
        /// are handed to event subscribers.
        /// </summary>
        private Dictionary<ApplicationViewModel, ApplicationData> _additionalApplicationData = new Dictionary<ApplicationViewModel, Models.ApplicationData>();
        /// <summary>
        /// Null until InitalizeMutexmanager runs; the handling and license paths dereference it
        /// with the null-forgiving operator, so it must be set before any entry is handled.
        /// </summary>
        private MutexManager? _mutexManager;
        private readonly ILicenseHandler _licenseHandler;
        private readonly IProgramFinder _programFinder;
        private readonly IVisibilityHandler _visiblityHandler;
        private readonly IApplicationUpdater _updater;
        private readonly IDependencyResolver _dependencyResolver;
        private readonly IConfigurationStateHandler _configurationHandler;
        private readonly GetApplicationsRequest _getApplicationsRequest;

        public event Action<ApplicationData>? ApplicationAdded;
        public event Func<ApplicationData, Task>? ApplicationUpdated;
        public event Action<ApplicationData>? ApplicationRemoved;
        public event Action? ApplicationsInitialized;
        public event Action? StartedHandlingApplications;
        public event Action? FinishedHandlingApplications;
        public event Action<IEnumerable<ApplicationViewModel>>? ApplicationsReceived;

        public event Action<ApplicationData>? ApplicationChanged;
        public event Action<ApplicationData>? ApplicationStoppedBeforeUpdate;
        public event Func<ApplicationData, Task>? FinishedHandlingApplication;
        public event Action? ApplicationStopped;
        /// <summary>
        /// One slot, so RefreshApplicationsAsync and InitializeUnlicensedApplications never
        /// overlap; a second caller blocks its thread in WaitOne until the first releases.
        /// </summary>
        private readonly Semaphore _refreshApplicationsSemaphore = new Semaphore(1, 1);

        public ApplicationHandler(
            IServerRequestProvider serverRequestProvider,
            ILicenseHandler licenseHandler,
            IProgramFinder programFinder,
            IVisibilityHandler visibilityHandler,
            IApplicationUpdater updater,
            IDependencyResolver dependencyResolver,
            IConfigurationStateHandler configurationHandler,
            ILicenseListener licenseListener)
        {
            _licenseHandler = licenseHandler;
            _programFinder = programFinder;
            _visiblityHandler = visibilityHandler;
            _updater = updater;
            _dependencyResolver = dependencyResolver;
            _configurationHandler = configurationHandler;
            // Any configuration state change re-evaluates the ReadyToRun /
            // RequiresConfigurationCheck state of every entry without a server round trip.
            _configurationHandler.ConfigurationStateChanged += RefreshConfigurations;
            _getApplicationsRequest = serverRequestProvider.ProvideRequest<GetApplicationsRequest>();
            // Pushed licenses update the matching entry's license fields without a full refresh.
            licenseListener.LicenseReceived += ReceiveChangedLicenseSafely;
        }

        /// <summary>
        /// Registers only the server applications whose name equals a fixed literal, with an empty
        /// license list, so their license type and expiry become null and cases 0. Because the
        /// merge removes keys absent from the received models, every other entry is dropped. Unlike
        /// RefreshApplicationsAsync, it does not raise ApplicationsInitialized.
        /// </summary>
        public async Task InitializeUnlicensedApplications()
        {
            _refreshApplicationsSemaphore.WaitOne();
            try
            {
                var serverResponse = await _getApplicationsRequest.GetApplicationsAsync();
                var applicationModels = serverResponse.GetDataOrThrow().Where(x => x.Application.Name == "Hehe");

                InvokeApplicationsReceivedSafely(applicationModels.Select(x => x.Application));
                await Task.Run(() => GenerateAndRefreshApplicationData(applicationModels, new List<Ixnoria.WebServers.Models.LicenseServer.LicenseModels.LicenseSimple>()));

                // Handles all entries concurrently; each call takes its own per-name mutex, so an
                // entry already being handled elsewhere is skipped.
                await Task.WhenAll(_additionalApplicationData.Values.Select(x => HandleApplicationSafelyAsync(x)).ToList());
            }
            catch (Exception e)
            {
                // Errors, including a failed server response from GetDataOrThrow, are logged and
                // swallowed, so callers never see them.
                this.LogError(e);
            }
            finally
            {
                _refreshApplicationsSemaphore.Release();
            }
        }

        /// <summary>
        /// Because RefreshApplicationsAsync logs its own errors, FinishedHandlingApplications is
        /// raised even when the refresh failed. A one-line summary of every entry's name and option
        /// flags is then logged.
        /// </summary>
        public async Task InitializeAsync()
        {
            InvokeStartedHandlingApplicationsSafely();
            await RefreshApplicationsAsync();
            InvokeFinishedHandlingApplicationsSafely();
            this.Log($"Handled applications: {string.Join(", ", _additionalApplicationData.Values.Select(x => $"'{x.Name}'-{x.VisibilityOptions}-{x.StateOptions}-{x.ExtractOptions}-{x.LaunchOptions}"))}");
        }

        public async Task RefreshApplicationsAsync()
        {
            _refreshApplicationsSemaphore.WaitOne();
            try
            {
                var serverResponse = await _getApplicationsRequest.GetApplicationsAsync();
                var applicationModels = serverResponse.GetDataOrThrow();
                InvokeApplicationsReceivedSafely(applicationModels.Select(x => x.Application));

                // Licenses are fetched after ApplicationsReceived has fired, so subscribers see
                // the raw list before license data is merged.
                var licenses = await _licenseHandler.RefreshLicensesAsync();
                // The merge runs on a thread-pool thread and calls the program finder once per
                // received application.
                await Task.Run(() => GenerateAndRefreshApplicationData(applicationModels, licenses));
                // Raised after the registry is rebuilt but before per-entry handling starts, so
                // entries carry fresh base, license and version data but states from creation or
                // the previous handling.
                InvokeApplicationsInitializedSafely();
                await Task.WhenAll(_additionalApplicationData.Values.Select(x => HandleApplicationSafelyAsync(x)).ToList());
            }
            catch (Exception e)
            {
                this.LogError(e);
            }
            finally
            {
                // Released in finally so a failed request or merge does not block later refreshes.
                _refreshApplicationsSemaphore.Release();
            }
        }

        /// <summary>
        /// Reruns only the configuration step, which moves entries between
        /// RequiresConfigurationCheck and ReadyToRun and leaves every other state alone.
        /// </summary>
        public void RefreshConfigurations()
        {
            foreach (var application in _additionalApplicationData.Values)
            {
                CheckConfiguration(application);
            }
        }

        public IEnumerable<ConfigurationData> GetConfigurationData(ApplicationData applicationData)
            => _configurationHandler.GetConfigurationData(applicationData);

        public void InitalizeMutexmanager(MutexManager mutexManager)
        {
            _mutexManager = mutexManager;
        }

        /// <summary>
        /// Merges in two passes: first removes keys absent from the received models, then creates
        /// or updates one entry per received model. Example: registry {A, B} and received {B, C}
        /// removes A (ApplicationRemoved), updates B (ApplicationChanged) and adds C
        /// (ApplicationAdded).
        /// </summary>
        private void GenerateAndRefreshApplicationData(IEnumerable<ApplicationLatestViewModel> applications, IEnumerable<Ixnoria.WebServers.Models.LicenseServer.LicenseModels.LicenseSimple> licenses)
        {
            // ToList captures the keys to remove before the loop, because removing from the
            // dictionary while enumerating its key collection would throw.
            foreach (var application in _additionalApplicationData.Keys.Except(applications.Select(x => x.Application)).ToList())
            {
                var removedApplication = _additionalApplicationData[application];
                _additionalApplicationData.Remove(application);
                InvokeApplicationRemovedSafely(removedApplication);
            }

            foreach (var application in applications)
            {
                // Licenses are matched by software name; no match yields null, which clears the
                // entry's license fields.
                var applicationLicense = licenses.FirstOrDefault(x => x.SoftwareName == application.Application.Name);

                if (!_additionalApplicationData.ContainsKey(application.Application))
                {
                    var applicationData = new ApplicationData();
                    // New entries start in RequiresLicense until handling moves them through the
                    // pipeline.
                    applicationData.State = ApplicationStateEnum.RequiresLicense;
                    AssignApplicationBaseData(application, applicationData);
                    AssignLicenseInfo(applicationLicense, applicationData);
                    AssignVersionAndLocation(application.Application, applicationData);
                    _additionalApplicationData.Add(application.Application, applicationData);
                    InvokeApplicationAddedSafely(applicationData);
                }
                else
                {
                    var applicationData = _additionalApplicationData[application.Application];
                    AssignApplicationBaseData(application, applicationData);
                    AssignLicenseInfo(applicationLicense, applicationData);
                    AssignVersionAndLocation(application.Application, applicationData);
                    InvokeApplicationChangedSafely(applicationData);
                }
            }
        }

        private void AssignApplicationBaseData(ApplicationLatestViewModel application, ApplicationData applicationData)
        {
            applicationData.Name = application.Application.Name;
            applicationData.DisplayName = application.Application.DisplayName;
            applicationData.VisibilityOptions = application.Application.VisibilityOptions;
            applicationData.StateOptions = application.Application.StateOptions;
            applicationData.LaunchOptions = application.Application.LaunchOptions;
            applicationData.ExtractOptions = application.Application.ExtractOptions;
            applicationData.Description = application.Application.Description;
            applicationData.ApplicationSite = application.Application.ApplicationSite;
            applicationData.LatestVersion = application.Version;
            applicationData.IsKlikacz = application.Application.IsKlikacz;
        }

        /// <summary>
        /// A null license sets LicenseType and LicenseDue to null and Cases to 0.
        /// </summary>
        private void AssignLicenseInfo(Ixnoria.Domain.Abstractions.LicenseServer.Licenses.ILicenseInfo? license, ApplicationData applicationData)
        {
            applicationData.LicenseType = license?.Type;
            applicationData.Cases = GetCases(license?.Cases);
            applicationData.LicenseDue = license?.ExpirationTime;
        }

        /// <summary>
        /// Maps a missing case count to 0 and passes any value through; for example, null gives 0
        /// and 5 gives 5.
        /// </summary>
        private int GetCases(int? cases) => (cases, cases.HasValue) switch { (_, false) => 0, _ => cases.Value };

        /// <summary>
        /// Exe name and home directory always come from the server model. Installed version and
        /// full path are written only when the finder reports the program exists, so an entry no
        /// longer found keeps its previous values.
        /// </summary>
        private void AssignVersionAndLocation(ApplicationViewModel application, ApplicationData applicationData)
        {
            applicationData.ExeFileName = application.ExeFileName;
            applicationData.HomeDirectory = application.DefaultHomeDirectory;
            var programExistanceResult = _programFinder.FindProgram(application);
            if (programExistanceResult?.Exists == true)
            {
                var version = programExistanceResult!.VersionInfo.GetFileVersion();
                applicationData.InstalledVersion = version;
                applicationData.FullPath = programExistanceResult.FullPath;
            }
        }

        #region Invokations
        /// <summary>
        /// The entry stays tracked in the registry even when this notification is suppressed for a
        /// hidden entry.
        /// </summary>
        private void InvokeApplicationRemovedSafely(ApplicationData application)
        {
            if (!_visiblityHandler.ShouldBeVisible(application.VisibilityOptions)) return;

            try
            {
                this.ApplicationRemoved?.Invoke(application);
            }
            catch (Exception e)
            {
                this.LogError(e);
            }
        }

        private void InvokeApplicationAddedSafely(ApplicationData application)
        {
            if (!_visiblityHandler.ShouldBeVisible(application.VisibilityOptions)) return;

            try
            {
                this.ApplicationAdded?.Invoke(application);
            }
            catch (Exception e)
            {
                this.LogError(e);
            }
        }

        /// <summary>
        /// Raised regardless of visibility, unlike the added, removed and changed notifications.
        /// </summary>
        private void InvokeApplicationUpdatedSafely(ApplicationData application)
        {
            try
            {
                this.ApplicationUpdated?.Invoke(application);
            }
            catch (Exception e)
            {
                this.LogError(e);
            }
        }
        #endregion

        /// <summary>
        /// Handles one entry, either from the refresh paths or with an explicit Install or Update
        /// action. A per-name handling mutex allows one handler per application; if it is held or
        /// cannot be created, the call does nothing. The mutex is deleted in finally only after it
        /// was acquired.
        /// </summary>
        public async Task HandleApplicationSafelyAsync(ApplicationData application, ApplicationAction action = ApplicationAction.None)
        {
            var mutexName = MutexNameCreator.CreateHandlingMutexName(application.Name);
            if (!SetMutex(mutexName, application.Name))
            {
                return;
            }

            try
            {
                await HandleApplicationAsync(application, action);
            }
            catch (Exception exception)
            {
                this.LogError(exception);
            }
            finally
            {
                _mutexManager!.DeleteMutex(mutexName);
            }
        }

        /// <summary>
        /// Only the Empty, Free or NotFound states allow an attempt to create the mutex. Any other
        /// state returns false without logging, and a creation result other than Created returns
        /// false with a warning.
        /// </summary>
        private bool SetMutex(string mutexName, string applicationName)
        {
            var mutexState = _mutexManager!.GetMutexState(mutexName);
            if (mutexState is EMutexStatus.Empty or EMutexStatus.Free or EMutexStatus.NotFound)
            {
                var createMutexResult = _mutexManager!.CreateMutex(mutexName);
                if (createMutexResult == EMutexCreatedStatus.Created)
                {
                    return true;
                }
                else
                {
                    this.LogWarning($"Application: '{applicationName}' couldn't create mutex due to: '{createMutexResult}'.");
                }
            }

            return false;
        }

        /// <summary>
        /// Runs the checks in a fixed order; each sets State to its step and either continues or
        /// returns, leaving that step or a failure state. Example: installed equals available, no
        /// dependencies to resolve and a configured application gives RequiresUpdate,
        /// CheckingDependencies, RequiresConfigurationCheck, ReadyToRun, then Running if
        /// ProcessState is not Unknown.
        /// </summary>
        private async Task HandleApplicationAsync(ApplicationData application, ApplicationAction action)
        {
            try
            {
                // A working process stops handling at once, leaving State as it was.
                if (application.ProcessState == ProcessStateEnum.Working)
                {
                    this.LogWarning($"'{application.Name}' cann't be handled anymore as it is working now.");
                    return;
                }

                if (!CheckLicense(application))
                {
                    return;
                }

                if (await CheckInstallationAsync(application, action) == false)
                {
                    return;
                }

                if (await CheckUpdateAsync(application, action) == false)
                {
                    return;
                }

                if (await CheckDependenciesAsync(application, action) == false)
                {
                    return;
                }

                application.State = ApplicationStateEnum.RequiresConfigurationCheck;
                CheckConfiguration(application);
                CheckMutexStates(application);
            }
            finally
            {
                // Awaited in finally so subscribers hear about every handled entry, including
                // early returns; an exception still propagates to HandleApplicationSafelyAsync
                // afterwards.
                if (FinishedHandlingApplication is not null)
                {
                    await FinishedHandlingApplication(application);
                }
            }
        }

        /// <summary>
        /// A ReadyToRun entry whose process state is anything but Unknown is shown as Running;
        /// other states are left untouched.
        /// </summary>
        private void CheckMutexStates(ApplicationData application)
        {
            if (application.ProcessState == ProcessStateEnum.Unknown) return;

            if (application.State == ApplicationStateEnum.ReadyToRun)
            {
                application.State = ApplicationStateEnum.Running;
            }
        }

        /// <summary>
        /// Entries with IsLicensed false pass without any check. Licensed ones pass only while
        /// their license mutex is Set; otherwise State becomes RequiresLicense and handling stops.
        /// </summary>
        private bool CheckLicense(ApplicationData application)
        {
            if (application.IsLicensed == false)
            {
                return true;
            }

            var name = application.Name;
            var mutexName = MutexNameCreator.CreateLicenseMutexName(name);
            var mutexStat = _mutexManager!.GetMutexState(mutexName);
            if (mutexStat == EMutexStatus.Set)
            {
                return true;
            }

            this.Log($"Application: '{name}' decided not to run due to failing license. License status: {mutexStat}.");
            application.State = ApplicationStateEnum.RequiresLicense;
            return false;
        }

        /// <summary>
        /// A non-null installed version passes at once, and its RequiresInstallation state is
        /// overwritten by the update step. Otherwise installation needs an explicit Install action
        /// or the AutomaticInstallation option. Without either, the entry stops at
        /// RequiresInstallation; an install not reporting Finished leaves FailedToInstall.
        /// </summary>
        private async Task<bool> CheckInstallationAsync(ApplicationData application, ApplicationAction action)
        {
            application.State = ApplicationStateEnum.RequiresInstallation;
            if (application.InstalledVersion != null)
            {
                return true;
            }

            if (action == ApplicationAction.Install || application.StateOptions.HasFlag(Ixnoria.WebServers.Models.ApplicationServer.Enums.StateOptions.AutomaticInstallation))
            {
                application.State = ApplicationStateEnum.Installing;
                var result = await _updater.InstallOrUpdateApplicationAsync(application, null);

                if (result == UpdateStatusEnum.Finished)
                {
                    return true;
                }

                application.State = ApplicationStateEnum.FailedToInstall;
            }

            return false;
        }

        /// <summary>
        /// Passes when installed and available versions match, or when a process state is known and
        /// the available version equals the version marked to be ignored. Otherwise an update needs
        /// an explicit Update action or the AutomaticUpdate option. A running process is killed
        /// first, and if that fails the entry stays at RequiresUpdate.
        /// </summary>
        private async Task<bool> CheckUpdateAsync(ApplicationData application, ApplicationAction action)
        {
            application.State = ApplicationStateEnum.RequiresUpdate;

            if (application.InstalledVersion == application.AvailableVersion)
            {
                return true;
            }

            if (application.ProcessState != ProcessStateEnum.Unknown && application.AvailableVersion == application.IgnoredVersionDueToPreviousVersionRun)
            {
                this.Log($"'{application.Name}' has to be ignored ({application.ProcessState}) as this version was not meant to be updated earlier.");
                return true;
            }

            if (action == ApplicationAction.Update || application.StateOptions.HasFlag(Ixnoria.WebServers.Models.ApplicationServer.Enums.StateOptions.AutomaticUpdate))
            {
                if (application.ProcessState == ProcessStateEnum.Running)
                {
                    if (!Stop(application))
                    {
                        return false;
                    }

                    // Raised directly rather than through a safe wrapper, so a throwing subscriber
                    // ends this handling pass, which is then logged by
                    // HandleApplicationSafelyAsync.
                    this.ApplicationStoppedBeforeUpdate?.Invoke(application);
                }

                application.State = ApplicationStateEnum.Updating;
                var result = await _updater.InstallOrUpdateApplicationAsync(application, null);

                var isFinished = result == UpdateStatusEnum.Finished;
                if (!isFinished)
                {
                    application.State = ApplicationStateEnum.FailedToUpdate;
                }

                // Fires for both outcomes; on success State stays Updating until the dependency
                // step overwrites it.
                InvokeApplicationUpdatedSafely(application);
                return isFinished;
            }

            return false;
        }

        /// <summary>
        /// Resolution runs only when the resolver reports the latest version's dependencies need
        /// it. On failure the resolver's errors are stored on the entry and State becomes
        /// FailedToDependencyResolve.
        /// </summary>
        private async Task<bool> CheckDependenciesAsync(ApplicationData application, ApplicationAction action)
        {
            application.State = ApplicationStateEnum.CheckingDependencies;
            if (await _dependencyResolver.IsDependencyResolveRequiredAsync(application.LatestVersion.Dependencies))
            {
                var (successfulResolve, errors) = await _dependencyResolver.ResolveDependenciesAsync(application.LatestVersion.Dependencies);
                if (!successfulResolve)
                {
                    application.DepdencyResolveErrorMessages = errors;
                    application.State = ApplicationStateEnum.FailedToDependencyResolve;
                }

                return successfulResolve;
            }

            return true;
        }

        /// <summary>
        /// Promotes only RequiresConfigurationCheck to ReadyToRun when configured, and demotes only
        /// ReadyToRun when not. Running, failure and in-progress states are not rewritten, so calls
        /// from RefreshConfigurations leave an entry being installed or updated in its current
        /// state.
        /// </summary>
        private void CheckConfiguration(ApplicationData application)
        {
            if (_configurationHandler.IsConfigured(application))
            {
                if (application.State == ApplicationStateEnum.RequiresConfigurationCheck)
                {
                    application.State = ApplicationStateEnum.ReadyToRun;
                }
                return;
            }

            if (application.State == ApplicationStateEnum.ReadyToRun)
            {
                application.State = ApplicationStateEnum.RequiresConfigurationCheck;
            }
        }

        #region Invokations
        private void InvokeStartedHandlingApplicationsSafely()
        {
            try
            {
                this.StartedHandlingApplications?.Invoke();
            }
            catch (Exception exception)
            {
                this.LogError(exception);
            }
        }

        private void InvokeApplicationsInitializedSafely()
        {
            try
            {
                this.ApplicationsInitialized?.Invoke();
            }
            catch (Exception exception)
            {
                this.LogError(exception);
            }
        }

        private void InvokeFinishedHandlingApplicationsSafely()
        {
            try
            {
                this.FinishedHandlingApplications?.Invoke();
            }
            catch (Exception exception)
            {
                this.LogError(exception);
            }
        }

        private void InvokeApplicationsReceivedSafely(IEnumerable<ApplicationViewModel> applications)
        {
            try
            {
                this.ApplicationsReceived?.Invoke(applications);
            }
            catch (Exception exception)
            {
                this.LogError(exception);
            }
        }

        private void InvokeApplicationChangedSafely(ApplicationData application)
        {
            if (!_visiblityHandler.ShouldBeVisible(application.VisibilityOptions)) return;

            try
            {
                this.ApplicationChanged?.Invoke(application);
            }
            catch (Exception exception)
            {
                this.LogError(exception);
            }
        }
        #endregion

        #region Stop
        /// <summary>
        /// Uses the tracked process, or adopts one found by ProcessStarter when none is tracked;
        /// with neither, it returns false. A successful kill raises ApplicationStopped and resets
        /// State to ReadyToRun; a failed kill is logged and returns false with State unchanged.
        /// </summary>
        public bool Stop(ApplicationData application)
        {
            if (application.CurrentProcess is null)
            {
                var existingProcess = ProcessStarter.GetExistingProcess(application);
                if (existingProcess is null)
                {
                    return false;
                }
                else
                {
                    application.CurrentProcess = existingProcess;
                }
            }

            try
            {
                this.LogWarning($"Killing '{application.Name}' process...");
                application.CurrentProcess.Kill();
                this.LogWarning($"Kill process of '{application.Name}' succedeed.");
                ApplicationStopped?.Invoke();
                application.State = ApplicationStateEnum.ReadyToRun;
                return true;
            }
            catch (Exception e)
            {
                this.LogWarning($"Failed to kill '{application.Name}'.", e);
                return false;
            }
        }
        #endregion

        /// <summary>
        /// Filtered lazily, so visibility is evaluated again each time the result is enumerated.
        /// </summary>
        public IEnumerable<ApplicationData> GetHandledAndVisibleApplications()
            => _additionalApplicationData.Values.Where(x => _visiblityHandler.ShouldBeVisible(x.VisibilityOptions));

        /// <summary>
        /// Finds the first entry whose name matches the license's software name, overwrites its
        /// license fields and raises ApplicationChanged. Licenses for unknown applications are
        /// ignored, and any error is logged.
        /// </summary>
        private void ReceiveChangedLicenseSafely(LicenseDto license)
        {
            try
            {
                var updatedApplication = _additionalApplicationData.Values.FirstOrDefault(x => x.Name == license.SoftwareName);
                // Applicaton doesn't have to exist while license exists.
                if (updatedApplication is not null && license is not null)
                {
                    AssignLicenseInfo(license, updatedApplication);
                    InvokeApplicationChangedSafely(updatedApplication);
                }
            }
            catch (Exception e)
            {
                this.LogError(nameof(ReceiveChangedLicenseSafely), e);
            }
        }

        /// <summary>
        /// Looks up the first entry with the given name and reports whether its State is one of the
        /// given states.
        /// </summary>
        public bool IsInStates(string applicationName, params ApplicationStateEnum[] states)
            => states.Contains(_additionalApplicationData.Values.FirstOrDefault(x => x.Name == applicationName)!.State);

        #region Disposal
        /// <summary>
        /// Disposes the mutex manager only if one was set through InitalizeMutexmanager.
        /// </summary>
        public void Dispose()
        {
            _mutexManager?.Dispose();
        }
        #endregion
    }
}
