/*
 * Runs a callback once after a delay that restarts on each ResetAndStart call, and lets other
 * threads block until that delay ends or is withdrawn.
 */
using System;
using System.Threading;

namespace Ixnoria.Utils
{
    public class ResettableDelayer
    {
        private readonly Timer _timer;
        private readonly int _delayMiliseconds;
        private readonly ManualResetEventSlim _resetEvent;
        private readonly Action _callback;

        public ResettableDelayer(int delayMiliseconds, Action callback)
        {
            _callback = callback;
            _resetEvent = new ManualResetEventSlim(true);
            _delayMiliseconds = delayMiliseconds;
            _timer = new Timer(Tick, null, -1, -1);
        }

        public void ResetAndStart()
        {
            _resetEvent.Reset();
            _timer.Change(_delayMiliseconds, _delayMiliseconds);
        }

        public void Withdraw()
        {
            _timer.Change(-1, -1);
            _resetEvent.Set();
        }

        public void Wait()
        {
            _resetEvent.Wait();
        }

        private void Tick(object state)
        {
            // Withdrawing first stops the periodic timer and releases waiters before the callback
            // runs, so Wait can return while the callback is still running.
            Withdraw();
            _callback();
        }
    }
}
