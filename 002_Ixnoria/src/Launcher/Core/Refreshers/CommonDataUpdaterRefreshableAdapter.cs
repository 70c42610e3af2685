/*
 * Runs one common-data check and update each time the application handler reports it has finished
 * handling applications, in the IRefreshable shape with Start and Stop events. The constructor
 * subscribes to that event, and the handler starts StartWithActionToRepeat without awaiting it.
 * That method raises Start, then awaits the update. ActionToRepeatAsync is public, so a caller can
 * also run the same update directly.
 */
using Ixnoria.Common.Log;
using Ixnoria.Launcher.Core.Applications;
using Ixnoria.Launcher.Core.CommonData;
using Ixnoria.Utils.ExtensionMethods;

using System;
using System.Threading;
using System.Threading.Tasks;

namespace Ixnoria.Launcher.Core.Refreshers
{
    public class CommonDataUpdaterRefreshableAdapter : IRefreshable, ILoggable
	{
        private readonly ICommonDataHandler _commonDataHandler;

        public event Action? Start;
		public event Action? Stop;

		public CommonDataUpdaterRefreshableAdapter(IApplicationHandler applicationHandler, ICommonDataHandler commonDataHandler)
		{	
			_commonDataHandler = commonDataHandler;
            applicationHandler.FinishedHandlingApplications += StartExecutingActionsInSimmilarPeriods;
        }

        private async Task StartWithActionToRepeat()
        {
            // Start handlers and the update share this catch, so an exception from either is
            // logged instead of escaping the unawaited task.
            try
            {
			    Start?.Invoke();
                // Passing false leaves the thread that raised the finish event unnamed, since code
                // before the first await runs on that thread.
                await ActionToRepeatAsync(withThreadNameChange: false);
            }
            catch (Exception exception)
            {
                this.LogError(exception, "", nameof(StartWithActionToRepeat), 41);
            }
        }

        public async Task ActionToRepeatAsync(bool withThreadNameChange = true)
        {
            if (withThreadNameChange)
            {
                try
                {
                    Thread.CurrentThread.Name = "CommonDataUpdater" + Thread.CurrentThread.ManagedThreadId;
                }
                catch (Exception)
                {
                    this.LogError("Nie udało się nadać nazwy procesu (2)", "", nameof(ActionToRepeatAsync), 55);
                }
            }
            await _commonDataHandler.CheckAndUpdateCommonDataAsync();
        }

        private void StartExecutingActionsInSimmilarPeriods()
        {
            StartWithActionToRepeat().Forget();
        }
    }
}
