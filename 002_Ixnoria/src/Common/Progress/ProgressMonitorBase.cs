/*
 * Holds a bounded progress counter and a status message, and raises an event after each change.
 * Derived monitors set MaxValue, and the internal Report overloads route to the guarded update
 * methods.
 */
using System;

namespace Ixnoria.Common.Progress
{
    public abstract class ProgressMonitorBase : IDisposable
    {
        public event Action CurrentValueChanged;
        public event Action CurrentMessageChanged;
        public event Action MaximumChanged;

        public int MaxValue { get; protected set; }
        public int CurrentValue { get; protected set; }
        public string CurrentMessage { get; protected set; }

        internal void Report(string message) => ReportMessage(message);
        internal void Report() => ReportProgress();

        protected void ReportProgress()
        {
            // The counter never passes MaxValue. With MaxValue 3, four reports leave CurrentValue
            // at 3, and with MaxValue 0 nothing is counted.
            if (CurrentValue >= MaxValue) { return; }

            CurrentValue += 1;
            CurrentValueChanged?.Invoke();
        }

        protected void ResetProgress()
        {
            CurrentValue = 0;
            CurrentValueChanged?.Invoke();
        }

        protected void ReportMessage(string message)
        {
            if (string.IsNullOrWhiteSpace(message)) { return; }

            CurrentMessage = message;
            CurrentMessageChanged?.Invoke();
        }

        protected void ResetMessage()
        {
            CurrentMessage = null;
            CurrentMessageChanged?.Invoke();
        }

        protected void Reset()
        {
            ResetProgress();
            ResetMessage();
        }

        protected void OnMaximumSet()
        {
            MaximumChanged?.Invoke();
        }

        /// <summary>
        /// Resets the value and message first, so current subscribers see the reset, and then drops
        /// those two handler lists.
        /// </summary>
        public virtual void Dispose()
        {
            Reset();
            CurrentValueChanged = null;
            CurrentMessageChanged = null;
        }
    }
}
