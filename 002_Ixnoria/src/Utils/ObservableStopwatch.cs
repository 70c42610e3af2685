using System;
using System.Diagnostics;
using System.Threading;
using System.Threading.Tasks;

namespace Ixnoria.Utils
{
    /// <summary>
    /// Observable stopwatch which can be used for showing data in animations.
    /// When stopwatch is running, then everytime it changes, the event is
    /// invoked
    /// </summary>
    public partial class ObservableStopwatch : Stopwatch
    {
        private long _lastMeasurement;
        public event EventHandler<TimeSpan>? ElapsedChanged;

        /// <summary>
        /// Polls without end once started; the loop has no exit, so it runs for the life of the
        /// process or task.
        /// </summary>
        private async Task AsyncInvoke()
        {
            while (true)
            {
                var elapsed = ElapsedMilliseconds;
                // Fires only when the whole-millisecond value differs, so at most one event per
                // millisecond and none while stopped.
                if (_lastMeasurement != elapsed)
                {
                    _lastMeasurement = elapsed;
                    ElapsedChanged?.Invoke(this, TimeSpan.FromMilliseconds(elapsed));
                }
                // Blocks the thread for at least one millisecond between polls to avoid spinning a
                // core.
                Thread.Sleep(1);
            }
        }
    }
}
