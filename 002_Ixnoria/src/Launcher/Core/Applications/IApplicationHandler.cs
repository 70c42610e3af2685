/*
 * Manages the launcher's applications: initialization, refresh, handling, stopping and
 * configuration lookup. Events report each change.
 */
using Ixnoria.Launcher.Models;
using Ixnoria.WebServers.Models.ApplicationServer;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Optional;
using Ixnoria.Utils.MutexMethods;

namespace Ixnoria.Launcher.Core.Applications;

public interface IApplicationHandler
{
    /// <summary>
    /// Added, Changed and Removed are synchronous Actions. ApplicationUpdated and
    /// FinishedHandlingApplication are Funcs returning Task, so a raiser can await them.
    /// </summary>
    event Action<ApplicationData> ApplicationAdded;
    event Action<ApplicationData> ApplicationChanged;
    event Action<ApplicationData> ApplicationRemoved;
    event Func<ApplicationData, Task> ApplicationUpdated;
    event Action ApplicationsInitialized;
    event Action<IEnumerable<ApplicationViewModel>> ApplicationsReceived;
    event Action FinishedHandlingApplications;
    /// <summary>
    /// StartedHandlingApplications and FinishedHandlingApplications bracket a handling pass.
    /// </summary>
    event Action StartedHandlingApplications;
    event Action ApplicationStopped;
    event Action<ApplicationData> ApplicationStoppedBeforeUpdate;
    event Func<ApplicationData, Task> FinishedHandlingApplication;

    /// <summary>
    /// Unlicensed and regular initialization are separate calls.
    /// </summary>
    Task InitializeUnlicensedApplications();
    Task InitializeAsync();
    Task RefreshApplicationsAsync();

    /// <summary>
    /// action defaults to ApplicationAction.None when omitted.
    /// </summary>
    Task HandleApplicationSafelyAsync(ApplicationData application, ApplicationAction action = ApplicationAction.None);

    IEnumerable<ApplicationData> GetHandledAndVisibleApplications();

    void RefreshConfigurations();
    IEnumerable<ConfigurationData> GetConfigurationData(ApplicationData applicationData);

    bool Stop(ApplicationData application);

    /// <summary>
    /// params allows any number of states, including none.
    /// </summary>
    bool IsInStates(string applicationName, params ApplicationStateEnum[] states);
    /// <summary>
    /// The method name is spelled InitalizeMutexmanager. Callers must use that exact spelling.
    /// </summary>
    void InitalizeMutexmanager(MutexManager mutexManager);
}
