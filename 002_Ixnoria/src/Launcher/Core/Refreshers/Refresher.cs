/*
 * Drives an IRefreshable from a System.Timers.Timer. The refreshable's Start event enables the
 * timer and its Stop event disables it. Each tick starts ActionToRepeatAsync on the thread pool
 * without waiting for it. A faulted run is reported through UnhandledErrorDetected, together with
 * this refresher's type.
 */
using System;
using System.Threading.Tasks;
using System.Timers;
using Timer = System.Timers.Timer;

namespace Ixnoria.Launcher.Core.Refreshers
{
    public partial class Refresher
    {
        public event Action<RefresherTypeEnum, Exception> UnhandledErrorDetected;

        public Refresher(IRefreshable refreshable, int intervalMS, RefresherTypeEnum refresherTypeEnum)
        {
            _refreshTimer = new Timer();

            _refreshable = refreshable;
            _refresherTypeEnum = refresherTypeEnum;

            InitializeTimer(intervalMS);
            InitializeRefreshable();
        }

        private readonly IRefreshable _refreshable;
        private readonly RefresherTypeEnum _refresherTypeEnum;

        private void RefreshTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            // A tick that was already queued when Stop disabled the timer still returns here
            // without running the action.
            if (!(_refreshTimer?.Enabled ?? false))
                return;

            // Ticks don't wait for the previous run, so two runs can overlap when an action takes
            // longer than the interval.
            Task.Run(() => _refreshable.ActionToRepeatAsync()
            .ContinueWith(t =>
            {
                if (t.IsFaulted)
                {
                    UnhandledErrorDetected?.Invoke(_refresherTypeEnum, t.Exception);
                }
            }));
        }

        private void InitializeRefreshable()
        {
            _refreshable.Start += Refreshable_Start;
            _refreshable.Stop += Stop;
        }

        private void Refreshable_Start()
        {
            // Repeated Start events leave a timer that is already running unchanged.
            if (!_refreshTimer.Enabled)
                _refreshTimer.Enabled = true;
        }

        public void Stop()
        {
            _refreshTimer.Enabled = false;
        }
    }
}
