using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;

namespace Ixnoria.Utils.MutexMethods;

/// <summary>
/// Named system mutexes that this process creates, holds and deletes; other processes see them by name.
/// Path separators in a name are replaced, so a folder path can serve as a name.
/// </summary>
public class MutexManager : IDisposable
{
    /// <summary>
    /// Owned is true only while this process holds the mutex. A mutex that already existed when
    /// opened here is stored as not owned.
    /// </summary>
    private readonly Dictionary<string, (Mutex Mutex, bool Owned)> _mutexes = new();

    public List<string> ListExistingMutexName
    {
        get
        {
            lock (_mutexes)
                return _mutexes.Keys.ToList();
        }
    }

    public EMutexCreatedStatus CreateMutex(string name, bool initiallyOwned = false)
    {
        lock (_mutexes)
        {
            // Keys are the names as given, before separators are replaced. "a/b" and "a_b" are
            // therefore two entries for one system mutex.
            if (_mutexes.ContainsKey(name))
                return EMutexCreatedStatus.Existing;

            try
            {
                var mutex = new Mutex(initiallyOwned, SystemName(name), out bool createdNew);
                // Ownership counts only for a new mutex, because for an existing one the
                // constructor does not grant it even when initiallyOwned is asked.
                _mutexes[name] = (mutex, initiallyOwned && createdNew);
                return createdNew ? EMutexCreatedStatus.Created : EMutexCreatedStatus.Existing;
            }
            catch (UnauthorizedAccessException)
            {
                return EMutexCreatedStatus.Occupied;
            }
            catch (Exception)
            {
                return EMutexCreatedStatus.Error;
            }
        }
    }

    public EMutexStatus GetMutexState(string name)
    {
        lock (_mutexes)
        {
            // A mutex held here reads as Set without touching the system mutex. A wait from the
            // owning thread would succeed and read as Free.
            if (_mutexes.TryGetValue(name, out var held) && held.Owned)
                return EMutexStatus.Set;
        }

        try
        {
            if (!Mutex.TryOpenExisting(SystemName(name), out var mutex))
                return EMutexStatus.NotFound;

            using (mutex)
            {
                // A zero wait only probes. If it succeeds, the mutex is released at once, so the
                // check keeps no ownership.
                if (!WaitOneTakingOverAbandoned(mutex, 0))
                    return EMutexStatus.Set;

                mutex.ReleaseMutex();
                return EMutexStatus.Free;
            }
        }
        catch (UnauthorizedAccessException)
        {
            return EMutexStatus.Occupied;
        }
    }

    /// <summary>
    /// Waits for the mutex like WaitOne. A mutex abandoned by an owner that died holding it counts
    /// as acquired, since the wait hands its ownership over, where WaitOne throws.
    /// </summary>
    public static bool WaitOneTakingOverAbandoned(Mutex mutex, int millisecondsTimeout)
    {
        try
        {
            return mutex.WaitOne(millisecondsTimeout);
        }
        catch (AbandonedMutexException)
        {
            return true;
        }
    }

    public bool IsMutexFree(string name)
        => GetMutexState(name) is EMutexStatus.NotFound or EMutexStatus.Free or EMutexStatus.Empty;

    /// <summary>
    /// ReleaseMutex must run on the owning thread. From any other thread it throws
    /// ApplicationException, which is reported as Occupied.
    /// </summary>
    public EMutexChangedState RelaseMutexState(string name)
    {
        lock (_mutexes)
        {
            if (!_mutexes.TryGetValue(name, out var held))
                return EMutexChangedState.MutexNotFound;
            if (!held.Owned)
                return EMutexChangedState.NotChanged;

            try
            {
                held.Mutex.ReleaseMutex();
                _mutexes[name] = (held.Mutex, false);
                return EMutexChangedState.ChangedState;
            }
            catch (ApplicationException)
            {
                return EMutexChangedState.Occupied;
            }
            catch (Exception)
            {
                return EMutexChangedState.Error;
            }
        }
    }

    public EMutexDeletedStatus DeleteMutex(string name)
    {
        lock (_mutexes)
        {
            if (!_mutexes.TryGetValue(name, out var held))
                return EMutexDeletedStatus.NotFound;

            try
            {
                if (held.Owned)
                    held.Mutex.ReleaseMutex();
            }
            catch (ApplicationException)
            {
                return EMutexDeletedStatus.Occupied;
            }
            catch (Exception)
            {
                return EMutexDeletedStatus.Error;
            }

            // Disposing closes only this handle. The system mutex lasts while another process
            // holds a handle to it.
            held.Mutex.Dispose();
            _mutexes.Remove(name);
            return EMutexDeletedStatus.Deleted;
        }
    }

    public void Dispose()
    {
        // This iterates over a copy of the names, since DeleteMutex removes entries.
        foreach (var name in ListExistingMutexName)
            DeleteMutex(name);
    }

    /// <summary>
    /// For example, "C:\data/x" becomes "C__data_x".
    /// </summary>
    private static string SystemName(string name)
        => name.Replace('\\', '_').Replace('/', '_').Replace(':', '_');
}
