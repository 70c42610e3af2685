/*
 * Wires launcher services together when constructed, then reacts to two kinds of event. The
 * constructor keeps the injected services and builds a LicenseMutex. It makes one MutexManager and
 * shares it between the LicenseMutex and the application handler. When a managed process reports
 * Stopped, it starts a background configuration send and, if needed, version handling. When the
 * entry point reports the third-party database check, it initializes the token manager. If that
 * fails, it raises InitializationFailed with a delegate that can repeat the attempt.
 */
using Ixnoria.Common.Log;
using Ixnoria.Launcher.Core.Applications;
using Ixnoria.Launcher.Core.Configuration;
using Ixnoria.Launcher.Core.Managers;
using Ixnoria.Launcher.Core.Mediators;
using Ixnoria.Launcher.Core.SharedSetting;
using Ixnoria.Launcher.Installation.Process;
using Ixnoria.Launcher.Models;
using Ixnoria.Utils.MutexMethods;
using Ixnoria.WebServers.Client.APIManagers.Interfaces;
using Ixnoria.WebServers.Models.ApplicationServer.Enums;
using System;
using System.Threading.Tasks;

namespace Ixnoria.Launcher.Core;

internal class Initializer : ILoggable
{
    #region Constructors

    public Initializer(
        EntryPoint entryPoint,
        ISharedSettingsHandler sharedSettingsHandler,
        ITokenManager tokenManager,
        IProcessManager processManager,
        IApplicationHandler applicationHandler,
        IConfigurationSender configurationSender,
        IApplicationStartFailHandler applicationStartFailHandler,
        IIconsHandler iconsHandler,
        ILicenseHandler licenseHandler,
        IServerTimeAPIManager serverTimeAPIManager,
        LauncherConfigurationSender launcherConfigurationSender,
        ApplicationHandlerProcessManagerMediator applicationProcessMediator,
        ProcessStarterProcessManagerMediator processStarterProcessManagerMediator,
        ApplicationUpdaterApplicationStatisticsMediator applicationUpdaterApplicationStatisticsMediator,
        ApplicationLauncherApplicationStatisticsMediator applicationLauncherApplicationStatisticsMediator,
        CoreUpdaterApplicationStatisticsMediator coreUpdaterApplicationStatisticsMediator,
        RegisterSharedSettingMediator registerSharedSettingMediator,
        RegisterCredentialManagerMediator registerCredentialManagerMediator)
    {
        // One instance, created here and not injected, so the license mutex and the application
        // handler coordinate through the same manager.
        MutexManager mutexManager = new();

        _entryPoint = entryPoint;
        _sharedSettingsHandler = sharedSettingsHandler;
        _tokenManager = tokenManager;
        _processManager = processManager;
        _applicationHandler = applicationHandler;
        _configurationSender = configurationSender;
        _applicationStartFailHandler = applicationStartFailHandler;
        _iconsHandler = iconsHandler;
        _launcherConfigurationSender = launcherConfigurationSender;
        // The license mutex is built here from the license handler and server time API manager.
        // Neither of those is kept as a field of its own.
        _licenseMutex = new(licenseHandler, serverTimeAPIManager, mutexManager);
        _applicationProcessMediator = applicationProcessMediator;
        _processStarterProcessManagerMediator = processStarterProcessManagerMediator;
        _applicationUpdaterApplicationStatisticsMediator = applicationUpdaterApplicationStatisticsMediator;
        _applicationLauncherApplicationStatisticsMediator = applicationLauncherApplicationStatisticsMediator;
        _coreUpdaterApplicationStatisticsMediator = coreUpdaterApplicationStatisticsMediator;
        _registerSharedSettingMediator = registerSharedSettingMediator;
        _registerCredentialManagerMediator = registerCredentialManagerMediator;

        // Passes the same manager created above, so both users share one set of mutexes.
        _applicationHandler.InitalizeMutexmanager(mutexManager);

        // Subscribing in the constructor means state changes are handled from the moment this
        // object exists.
        _processManager.ProcessStateChanged += ProcessManager_ProcessStateChanged;

        _entryPoint.StatusChanged += EntryPoint_StatusChanged;
    }
    #endregion

    #region Events

    /// <summary>
    /// The Func argument lets a subscriber re-run the failed step. The enum says which step failed.
    /// </summary>
    public event Action<Func<Task<bool>>, InitializationTypeEnum>? InitializationFailed;
    #endregion

    #region Methods - Events

    /// <summary>
    /// Acts only on the Stopped state; any other state returns at once.
    /// </summary>
    private void ProcessManager_ProcessStateChanged(ApplicationData application, ProcessStateEnum state)
    {
        if (state != ProcessStateEnum.Stopped)
        {
            return;
        }

        // LaunchOptions is tested as a flag set, so other options may be set alongside
        // ManagedConfiguration.
        if (application.LaunchOptions.HasFlag(LaunchOptions.ManagedConfiguration))
        {
            // Runs on the thread pool and is not awaited, so the event handler returns without
            // waiting for the send.
            Task.Run(async () => await _configurationSender.SendConfigurationAsync(application.Name));
        }
        else
        {
            // Logs a fixed message plus the application name when no managed configuration is
            // sent.
            this.Log("Managed configuration procedury nie wystąpiła. PN: " + application.Name);
        }

        // Any difference between available and installed version starts handling with
        // ApplicationAction.None. Like the send above, it runs without being awaited.
        if (application.AvailableVersion != application.InstalledVersion)
        {
            Task.Run(async () => await _applicationHandler.HandleApplicationSafelyAsync(application, ApplicationAction.None));
        }
    }
    /// <summary>
    /// async void lets this match the event signature. The caller raising StatusChanged does not
    /// wait for the token initialization.
    /// </summary>
    private async void EntryPoint_StatusChanged(InitializationStatusEnum status)
    {
        switch (status)
        {
            // Only this status is handled; every other status falls through the switch and does
            // nothing.
            case InitializationStatusEnum.ThirdPartyDatabaseCheck:
                if (!await _tokenManager.InitializeAsync())
                {
                    // Passes the InitializeAsync method group, not its result, so a retry by the
                    // subscriber calls the same initialization again.
                    InitializationFailed?.Invoke(_tokenManager.InitializeAsync, InitializationTypeEnum.TokenManager);
                }

                break;
        }
    }
    #endregion

    #region Fields - Private

    private readonly EntryPoint _entryPoint;

    private readonly ISharedSettingsHandler _sharedSettingsHandler;
    private readonly ITokenManager _tokenManager;
    private readonly IProcessManager _processManager;
    private readonly IApplicationHandler _applicationHandler;
    private readonly IConfigurationSender _configurationSender;
    private readonly IApplicationStartFailHandler _applicationStartFailHandler;
    private readonly IIconsHandler _iconsHandler;
    private readonly LauncherConfigurationSender _launcherConfigurationSender;
    private readonly LicenseMutex _licenseMutex;
    private readonly ApplicationHandlerProcessManagerMediator _applicationProcessMediator;
    private readonly ProcessStarterProcessManagerMediator _processStarterProcessManagerMediator;
    private readonly ApplicationUpdaterApplicationStatisticsMediator _applicationUpdaterApplicationStatisticsMediator;
    private readonly ApplicationLauncherApplicationStatisticsMediator _applicationLauncherApplicationStatisticsMediator;
    private readonly CoreUpdaterApplicationStatisticsMediator _coreUpdaterApplicationStatisticsMediator;
    private readonly RegisterSharedSettingMediator _registerSharedSettingMediator;
    private readonly RegisterCredentialManagerMediator _registerCredentialManagerMediator;
    #endregion
}
