/*
 * Gives one holder at a time a disposable lease on a single-slot semaphore, running optional
 * callbacks right after acquiring and right before releasing.
 */
using System;
using System.Threading;

namespace Ixnoria.Utils
{
    public class SemaphoreWrapper
    {
        private readonly SemaphoreSlim _semaphore;

        private readonly Guid _guid;

        public SemaphoreWrapper()
        {
            _guid = Guid.NewGuid();
            _semaphore = new SemaphoreSlim(1, 1);
        }

        public IDisposable Wait() => Wait(null, null);

        public IDisposable Wait(Action onLocked, Action onReleasing)
        {
            Ender ender = new Ender(() =>
            {
                onReleasing?.Invoke();
                _semaphore.Release();
            });

            // Blocks until the slot is free; the semaphore has no thread ownership, so calling
            // Wait again before disposing the first lease blocks, even on the same thread.
            _semaphore.Wait();
            onLocked?.Invoke();
            return ender;
        }

        private class Ender : IDisposable
        {
            private readonly Action _endingAction;

            public Ender(Action endingAction)
            {
                _endingAction = endingAction;
            }

            public void Dispose()
            {
                _endingAction();
            }
        }
    }
}
