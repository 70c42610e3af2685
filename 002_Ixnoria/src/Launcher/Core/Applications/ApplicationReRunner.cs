/*
 * Restarts applications that were stopped for an update once the handler has finished with them.
 * The handler's stop-before-update event adds the application to a pending list. Its
 * finished-handling event later checks that list: an application in ReadyToRun state is started
 * again through the launcher, and any other state raises FailedToRunAfterUpdate instead. The entry
 * is then removed, so a rerun only happens when the stop is signalled before the finish.
 */
using Ixnoria.Common.Log;
using Ixnoria.Common.Shared.Behaviours.Abstraction.Initialization;
using Ixnoria.Launcher.Core.ApplicationLaunch;
using Ixnoria.Launcher.Models;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Ixnoria.Launcher.Core.Applications
{
    internal class ApplicationReRunner : ILoggable, ISimpleInitializable
    {
        private readonly IApplicationHandler _applicationHandler;
        private readonly IApplicationLauncher _applicationLauncher;
        private List<ApplicationData> _applicationsToRerun;

        public ApplicationReRunner(IApplicationHandler applicationHandler, IApplicationLauncher applicationLauncher)
        {
            _applicationsToRerun = new List<ApplicationData>();

            _applicationHandler = applicationHandler;
            _applicationLauncher = applicationLauncher;

            _applicationHandler.ApplicationStoppedBeforeUpdate += ApplicationHandler_ApplicationStoppedBeforeUpdate;
            _applicationHandler.FinishedHandlingApplication += ApplicationHandler_FinishedHandlingApplication;
        }

        /// <summary>
        /// Static, so subscribers hear failures from every instance; it is awaited only when at
        /// least one handler is attached.
        /// </summary>
        internal static event Func<ApplicationData, Task>? FailedToRunAfterUpdate;

        private void ApplicationHandler_ApplicationStoppedBeforeUpdate(ApplicationData application)
        {
            _applicationsToRerun.Add(application);
        }

        private async Task ApplicationHandler_FinishedHandlingApplication(ApplicationData application)
        {
            if (_applicationsToRerun.Contains(application))
            {
                if (application.State == ApplicationStateEnum.ReadyToRun)
                {
                    await _applicationLauncher.StartAsync(application);
                }
                else
                {
                    this.LogWarning($"");
                    if (FailedToRunAfterUpdate is not null)
                    {
                        await FailedToRunAfterUpdate(application);
                    }
                }

                _applicationsToRerun.Remove(application);
            }
        }
    }
}
