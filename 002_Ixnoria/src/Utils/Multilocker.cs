/*
 * Hands out one SemaphoreWrapper per key, so callers locking the same key wait in turn while
 * different keys proceed independently.
 */
using System;
using System.Collections.Concurrent;
using System.Threading;

namespace Ixnoria.Utils
{
    public class Multilocker<TKey>
    {
        private readonly ConcurrentDictionary<TKey, SemaphoreWrapper> _dic;

        public virtual IDisposable Lock(TKey key)
        {
            return Lock(key, null, null);
        }

        public virtual IDisposable Lock(TKey key, Action onLocked, Action onReleasing)
        {
            // GetOrAdd builds a new wrapper on every call, but only the first stored per key is
            // used; entries are never removed.
            SemaphoreWrapper s = _dic.GetOrAdd(key, new SemaphoreWrapper()); // If first requested - create SemaphoreWrapper
            IDisposable @lock = s.Wait(onLocked, onReleasing);   // Wait in queue.

            return @lock;
        }

        public Multilocker()
        {
            _dic = new ConcurrentDictionary<TKey, SemaphoreWrapper>();
        }
    }

    public class Multilocker : Multilocker<Guid>
    {

    }
}
