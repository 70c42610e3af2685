/*
 * Starts and launches applications and raises events around a launch.
 */
using System.Threading.Tasks;
using Ixnoria.Launcher.Core.ApplicationLaunch;
using Ixnoria.Utils.MutexMethods;
using Ixnoria.Utils;
using Optional;
using System;
using Ixnoria.Launcher.Core.Applications;
using Ixnoria.WebServers.Models.ApplicationServer;
using Ixnoria.Launcher.Models;
using Ixnoria.Launcher.Client;
using AutoMapper;

namespace Ixnoria.Launcher.Core.ApplicationLaunch;

public interface IApplicationLauncher
{
    /// <summary>
    /// ApplicationStarting passes the application. ApplicationLaunched also passes the resulting
    /// ApplicationLaunchStatus.
    /// </summary>
    event Action<ApplicationData> ApplicationStarting;
    event Action<ApplicationData, ApplicationLaunchStatus> ApplicationLaunched;
    /// <summary>
    /// This is a multicast Func, so invoking it returns only the last handler's Task; the Tasks of
    /// earlier handlers are not returned to the caller.
    /// </summary>
    event Func<ApplicationData, Task> ReleaseNotesShowRequired;

    /// <summary>
    /// Starting by name reports a StartStatus. Starting by ApplicationData reports only a bool.
    /// </summary>
    Task<StartStatus> StartAsync(string applicationName);
    Task<bool> StartAsync(ApplicationData application);

    Task<ApplicationLaunchStatus> LaunchApplicationAsync(ApplicationData application);
}
