/*
 * Marks an application as failed when it is still starting after a fixed timeout. Each
 * ApplicationStarting notification from the launcher begins a detached delay of
 * LauncherSettings.ApplicationStartTimeoutMS. If the state is still Starting when the delay ends,
 * it becomes FailedToStart with a Timeout launch status, and ApplicationTimedOut is raised. The
 * launcher's event returns without waiting, so a fault in the timer task is only logged by the
 * continuation.
 */
using Ixnoria.Common.Log;
using Ixnoria.Launcher.Common.Configuration;
using Ixnoria.Launcher.Core.ApplicationLaunch;
using Ixnoria.Launcher.Models;
using Microsoft.Extensions.DependencyInjection;
using System;
using System.Threading.Tasks;

namespace Ixnoria.Launcher.Core.Applications
{
    public class ApplicationStartFailHandler : ILoggable, IApplicationStartFailHandler
    {
        private readonly IApplicationLauncher _applicationLauncher;

        /// <summary>
        /// Wywoływane, gdy aplikacja będzie za długo oczekiwała na uruchomienie
        /// </summary>
        public event Action<ApplicationData>? ApplicationTimedOut;

        public ApplicationStartFailHandler(IApplicationLauncher applicationLauncher)
        {
            _applicationLauncher = applicationLauncher;
            _applicationLauncher.ApplicationStarting += ApplicationLauncher_ApplicationStarting;
        }

        private void ApplicationLauncher_ApplicationStarting(ApplicationData applicationData)
        {
            TimeoutIfFailedToStart(applicationData)
                .ContinueWith(t =>
                {
                    if (t.IsFaulted)
                    {
                        this.LogError(t.Exception!);
                    }
                });
        }

        /// <summary>
        /// The state is checked once, after the delay; an application that has left Starting by
        /// then is left untouched.
        /// </summary>
        public async Task TimeoutIfFailedToStart(ApplicationData applicationData)
        {
            await Task.Delay(LauncherSettings.ApplicationStartTimeoutMS);
            if (applicationData.State == ApplicationStateEnum.Starting)
            {
                applicationData.State = ApplicationStateEnum.FailedToStart;
                applicationData.LastApplicationLaunchStatus = ApplicationLaunchStatus.Timeout;

                InvokeApplicationTimedOutSafely(applicationData);
            }
        }

        /// <summary>
        /// Subscriber exceptions are logged here so they never fault the timeout task.
        /// </summary>
        private void InvokeApplicationTimedOutSafely(ApplicationData application)
        {
            try
            {
                ApplicationTimedOut?.Invoke(application);
            }
            catch (Exception ex)
            {
                this.LogError(ex, $"Nieobsłużony wyjątek podczas wywoływania ApplicationTimedOut");
            }
        }
    }
}
