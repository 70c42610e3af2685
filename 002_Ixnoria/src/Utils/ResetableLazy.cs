using System;
using System.Threading.Tasks;

namespace Ixnoria.Utils
{
    /// <summary>
    /// It prvide resetable lazy behaviour in way, that it is possible to refresh/reinitialize <see cref="ResetableLazy{T}"/> object
    /// to make it "fresh and new".
    /// </summary>
    public sealed class ResetableLazy<T>
    {
        private readonly object _locker;
        private Func<T> _valueInitializer;
        // The value travels in an immutable box published in one write, so a lock-free reader
        // that sees the box also sees the value; null means no value yet.
        private volatile Tuple<T> _snapshot;

        public ResetableLazy(Func<T> valueInitializer)
        {
            _locker = new object();
            ReapplyValueInitializer(valueInitializer);
        }

        public ResetableLazy(Func<Task<T>> asyncValueInitializer)
        {
            _locker = new object();
            ReapplyValueInitializer(asyncValueInitializer);
        }

        public T Value => GetValue();

        public void ReapplyValueInitializer(Func<T> valueInitializer)
        {
            if (valueInitializer == null)
            {
                throw new ArgumentNullException(nameof(valueInitializer));
            }

            // Swapping the initializer and clearing the value under one lock means no reader can
            // get a value built by the old initializer after this returns.
            lock (_locker)
            {
                _valueInitializer = valueInitializer ?? throw new ArgumentNullException(nameof(valueInitializer));
                ResetCore();
            }
        }

        public void ReapplyValueInitializer(Func<Task<T>> valueInitializer)
        {
            if (valueInitializer == null)
            {
                throw new ArgumentNullException(nameof(valueInitializer));
            }

            // The async initializer is wrapped into a synchronous one, so the first Value read
            // blocks until the task completes.
            ReapplyValueInitializer(() => Synchronizer.AwaitAsyncAction(valueInitializer));
        }

        public void Reset()
        {
            lock (_locker)
            {
                ResetCore();
            }
        }

        private void ResetCore()
        {
            _snapshot = null;
        }

        /// <summary>
        /// Double-checked read: the fast path skips the lock once a value exists, and the second
        /// check inside the lock keeps the initializer from running twice when threads race.
        /// </summary>
        private T GetValue()
        {
            var snapshot = _snapshot;
            if (snapshot != null)
            {
                return snapshot.Item1;
            }

            lock (_locker)
            {
                snapshot = _snapshot;
                if (snapshot != null)
                {
                    return snapshot.Item1;
                }

                // If the initializer throws, no snapshot is stored and the next read calls it
                // again.
                snapshot = Tuple.Create(_valueInitializer());
                _snapshot = snapshot;
                return snapshot.Item1;
            }
        }
    }
}
