/*
 * Forwards ignore, fix and detect calls as the matching parameterless events for whoever
 * subscribes. ResetEventListeners clears all three events at once.
 */
using System;

namespace Ixnoria.Launcher.Core.Mediators
{
    internal class ErrorMediator : IErrorMediator
    {
        public event Action ErrorIgnored;
        public event Action ErrorFixing;
        public event Action ErrorDetected;

        public void IgnoreError()
        {
            ErrorIgnored?.Invoke();
        }

        public void FixError()
        {
            ErrorFixing?.Invoke();
        }

        public void DetectError()
        {
            ErrorDetected?.Invoke();
        }

        public void ResetEventListeners()
        {
            ErrorIgnored = null;
            ErrorFixing = null;
            ErrorDetected = null;
        }
    }
}
