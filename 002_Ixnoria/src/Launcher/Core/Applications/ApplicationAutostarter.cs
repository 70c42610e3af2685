/*
 * Automatically launches applications once the application handler reports that it has finished
 * handling them, and reports each attempt's outcome through a static event. The constructor
 * subscribes to the handler's completion event. The callback then walks the handled, visible
 * applications in order, awaiting each launch and each event callback before moving to the next.
 */
using Ixnoria.Common.Shared.Behaviours.Abstraction.Initialization;
using Ixnoria.Launcher.Core.ApplicationLaunch;
using Ixnoria.Launcher.Models;
using Ixnoria.WebServers.Models.ApplicationServer.Enums;
using System;
using System.Threading.Tasks;

namespace Ixnoria.Launcher.Core.Applications;

internal class ApplicationAutostarter : ISimpleInitializable
{
    private readonly IApplicationHandler _applicationHandler;
    private readonly IApplicationLauncher _applicationLauncher;

    /// <summary>
    /// Static, so subscribers get outcomes from every autostarter instance; raised only for
    /// applications that pass the first filter.
    /// </summary>
    internal static event Func<ApplicationData, AutostartResult, Task>? AutostartResult;

    public ApplicationAutostarter(IApplicationHandler applicationHandler, IApplicationLauncher applicationLauncher)
    {
        _applicationHandler = applicationHandler;
        _applicationLauncher = applicationLauncher;
        _applicationHandler.FinishedHandlingApplications += ApplicationHandler_FinishedHandlingApplications;
    }

    private async void ApplicationHandler_FinishedHandlingApplications()
    {
        var applications = _applicationHandler.GetHandledAndVisibleApplications();
        foreach (var application in applications)
        {
            // Silently skips apps that lack the AutoStart flag, are not installed, are not waiting
            // to start, or have an Unknown state; no event is raised for these.
            if (!application.LaunchOptions.HasFlag(LaunchOptions.AutoStart)
                || !application.IsInstalled
                || application.ProcessState != ProcessStateEnum.WaitingToStart
                || application.State == ApplicationStateEnum.Unknown)
            {
                continue;
            }

            if (application.State != ApplicationStateEnum.ReadyToRun)
            {
                if (AutostartResult is not null)
                {
                    // The enum is fully qualified because the event named AutostartResult hides
                    // the type of the same name inside this class.
                    await AutostartResult(application, Ixnoria.Launcher.Core.Applications.AutostartResult.WrongState);
                }
                continue;
            }

            var isLaunched = await _applicationLauncher.StartAsync(application);
            if (!isLaunched)
            {
                if (AutostartResult is not null)
                {
                    await AutostartResult(application, Ixnoria.Launcher.Core.Applications.AutostartResult.FailedToStart);
                }
                continue;
            }

            if (AutostartResult is not null)
            {
                await AutostartResult(application, Ixnoria.Launcher.Core.Applications.AutostartResult.Success);
            }
        }
    }
}
