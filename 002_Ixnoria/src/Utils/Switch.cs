/*
 * Pairs an on action with an off action: SwitchOn runs the first and returns a token whose
 * disposal runs the second, which suits a using block.
 */
using System;

namespace Ixnoria.Utils
{
    public class Switch
    {
        private readonly Action _onSwitch;
        private readonly Action _offSwitch;

        public Switch(Action onSwitch, Action offSwitch)
        {
            _onSwitch = onSwitch;
            _offSwitch = offSwitch;
        }

        public virtual IDisposable SwitchOn()
        {
            OffSwitch offSwitch = new OffSwitch(_offSwitch);
            _onSwitch?.Invoke();
            return offSwitch;
        }

        private class OffSwitch : IDisposable
        {
            private readonly Action _offSwitch;

            private bool _disposed;

            public OffSwitch(Action offSwitch)
            {
                _offSwitch = offSwitch;
            }

            public void Dispose()
            {
                // Only the first Dispose of each token runs the off action; every SwitchOn call
                // returns a new token that needs its own Dispose.
                if (_disposed)
                {
                    return;
                }

                _disposed = true;
                _offSwitch?.Invoke();
            }
        }
    }
}
