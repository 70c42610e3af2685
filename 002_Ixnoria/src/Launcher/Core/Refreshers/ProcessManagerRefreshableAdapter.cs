/*
 * Adapts an IProcessManager to IRefreshable, so a Refresher can refresh the process list on a
 * timer. Start is raised once the process manager reports Initialized, and StopRefreshing raises
 * Stop. Exceptions thrown by Start or Stop subscribers are logged and not passed on to the caller.
 * Each repetition runs RefreshProcesses on a thread-pool thread and completes when that call
 * returns.
 */
using Ixnoria.Common.Log;
using Ixnoria.Launcher.Installation.Process;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Ixnoria.Launcher.Core.Refreshers
{
    public class ProcessManagerRefreshableAdapter : IRefreshable, ILoggable
    {
        private readonly IProcessManager _processManager;

        #region IRefreshable Events

        public event Action Start;

        public event Action Stop;

        #endregion

        public ProcessManagerRefreshableAdapter
        (
            IProcessManager processManager
        )
        {
            _processManager = processManager;
            // Until Initialized fires, Start is never raised, so no subscribed timer runs.
            _processManager.Initialized += ProcessManager_Initialized;
        }

        private void ProcessManager_Initialized()
        {
            try
            {
                Start?.Invoke();
            }
            catch (Exception ex)
            {
                this.LogError(ex);
            }
        }

        public void StopRefreshing()
        {
            try
            {
                Stop?.Invoke();
            }
            catch (Exception ex)
            {
                this.LogError(ex);
            }
        }

        public async Task ActionToRepeatAsync(bool withThreadNameChange = true)
        {
            if (withThreadNameChange)
            {
                try
                {
                    Thread.CurrentThread.Name = $"{nameof(MigrationCheckerRefreshableAdapter)} {Thread.CurrentThread.ManagedThreadId}";
                }
                catch (Exception)
                {
                    this.LogError("ActionToRepeatAsync");
                }
            }

            // Task.Run moves the refresh off the calling thread, and any exception it throws
            // faults the returned task.
            await Task.Run(() => _processManager.RefreshProcesses());
        }
    }
}
