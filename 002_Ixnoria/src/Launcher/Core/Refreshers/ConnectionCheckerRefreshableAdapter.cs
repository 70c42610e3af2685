/*
 * Checks the connection once each time the application handler reports that it has started
 * handling applications. The constructor subscribes to that event. The handler starts
 * ActionToRepeatAsync without awaiting it and only then raises Start, so Start handlers may run
 * while the check is still going on a thread-pool thread.
 */
using Ixnoria.Common.Log;
using Ixnoria.Launcher.Core.Applications;
using Ixnoria.Utils.ExtensionMethods;

using System;
using System.Threading.Tasks;

namespace Ixnoria.Launcher.Core.Refreshers
{
    public class ConnectionCheckerRefreshableAdapter : IRefreshable, ILoggable
	{
		private readonly IConnectionChecker _connectionChecker;
		private readonly IApplicationHandler _applicationHandler;

		public event Action? Start;
		public event Action? Stop;

		public ConnectionCheckerRefreshableAdapter(IConnectionChecker connectionChecker, IApplicationHandler applicationHandler)
		{
			_connectionChecker = connectionChecker ?? throw new ArgumentNullException(nameof(connectionChecker));
			_applicationHandler = applicationHandler;
			_applicationHandler.StartedHandlingApplications += ApplicationHandler_StartedHandlingApplications;
		}

		private void ApplicationHandler_StartedHandlingApplications()
		{
			ActionToRepeatAsync().Forget();
			Start?.Invoke();
		}

        public async Task ActionToRepeatAsync(bool withThreadNameChange = true)
        {
            if (withThreadNameChange)
            {
                try
                {
                    // The event handler uses the default true, and this runs before the first
                    // await, so it names the thread that raised the start event.
                    System.Threading.Thread.CurrentThread.Name = "ScreenshotterLmitter" + System.Threading.Thread.CurrentThread.ManagedThreadId;
                }
                catch (Exception)
                {
                    this.LogError("Nie udało się nadać nazwy procesu (2)", "", nameof(ActionToRepeatAsync), 44);
                }
            }
            await Task.Run(() => _connectionChecker.CheckConnection());
        }
    }
}
