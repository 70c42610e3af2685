/*
 * Resends diagnostic data to the diagnostic server once each time the application handler reports
 * it has finished handling applications. The constructor subscribes to that event, and the handler
 * starts StartWithActionToRepeat without awaiting it. That method raises Start, then awaits the
 * resend without renaming the caller's thread.
 */
using Ixnoria.Common.Log;
using Ixnoria.Launcher.Core.Applications;
using Ixnoria.Launcher.Core.Managers.Diagnostic;
using Ixnoria.Utils.ExtensionMethods;

using System;
using System.Threading;
using System.Threading.Tasks;

namespace Ixnoria.Launcher.Core.Refreshers
{
    public class DiagnosticUpdaterRefreshableAdapter : IRefreshable, ILoggable
	{
        private readonly IDiagnosticManager _diagnosticManager;

        public event Action? Start;
		public event Action? Stop;

		public DiagnosticUpdaterRefreshableAdapter(IApplicationHandler applicationHandler, IDiagnosticManager diagnosticManager)
		{	
			_diagnosticManager = diagnosticManager;
            applicationHandler.FinishedHandlingApplications += StartExecutingActionsInSimmilarPeriods;
        }

        private async Task StartWithActionToRepeat()
        {
            try
            {
			    Start?.Invoke();
                await ActionToRepeatAsync(withThreadNameChange: false);
            }
            catch (Exception exception)
            {
                // Any exception from a Start handler or from the resend ends here and is logged,
                // so the unawaited task still completes normally.
                this.LogError(exception, "", nameof(StartWithActionToRepeat), 40);
            }
        }

        public async Task ActionToRepeatAsync(bool withThreadNameChange = true)
        {
            if (withThreadNameChange)
            {
                try
                {
                    Thread.CurrentThread.Name = "DiagnosticUpdater" + Thread.CurrentThread.ManagedThreadId;
                }
                catch (Exception)
                {
                    // A naming failure is only logged; the resend below still runs.
                    this.LogError("Nie udało się nadać nazwy procesu (2)", "", nameof(ActionToRepeatAsync), 54);
                }
            }
            await _diagnosticManager.ResendDataToDiagnosticServer();
        }

        private void StartExecutingActionsInSimmilarPeriods()
        {
            StartWithActionToRepeat().Forget();
        }
    }
}
