using Timer = System.Timers.Timer;

namespace Ixnoria.Launcher.Core.Refreshers
{
    public partial class Refresher
    {
        private readonly Timer _refreshTimer;

        /// <summary>
        /// The timer stays disabled until the refreshable raises Start.
        /// </summary>
        private void InitializeTimer(int intervalMS)
        {
            _refreshTimer.Interval = intervalMS;
            _refreshTimer.AutoReset = true;
            _refreshTimer.Elapsed += RefreshTimer_Elapsed;
        }
    }
}
