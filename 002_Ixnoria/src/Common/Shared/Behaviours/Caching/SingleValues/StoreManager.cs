/*
 * Keeps a list of items that counts as filled once Fill has run and as empty again after Flush,
 * and broadcasts the current list to synchronous and then asynchronous subscribers after every
 * Fill, Add and Flush.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Ixnoria.Common.Log;
using Ixnoria.Common.Shared.Behaviours.Abstraction.Caching.Collections;
using Ixnoria.Common.Shared.Behaviours.Observer;
using static Ixnoria.Utils.Synchronizer;

namespace Ixnoria.Common.Shared.Behaviours.Caching.SingleValues;

public class StoreManager<T> : IStoreBroadcaster<T>, IAsyncStoreBroadcaster<T>, IStoreController<T>, IStoreManager<T>, ILoggable
    where T : class
{
    private readonly BroadcasterHelper<IEnumerable<T>> _syncBroadcaster;
    private readonly AsyncBroadcasterHelper<IEnumerable<T>> _asyncBroadcaster;
    private readonly object _updateMethodLocker;
    
    /// <summary>
    /// Null means unfilled; IsFilled, Add and ItemExists all key off this.
    /// </summary>
    protected List<T> _data;

    public StoreManager()
    {
        _syncBroadcaster = new BroadcasterHelper<IEnumerable<T>>();
        _asyncBroadcaster = new AsyncBroadcasterHelper<IEnumerable<T>>();
        _updateMethodLocker = new();
    }


    #region IStore<T> implementation

    /// <summary>
    /// Add needs a prior Fill, even Fill with an empty sequence; otherwise it throws.
    /// </summary>
    public virtual void Add(T item)
    {
        if (!IsFilled())
            throw new InvalidOperationException("Store is not filled. You can't add items to it.");

        _data.Add(item);
        Update();
    }

    /// <summary>
    /// ToList copies the input, so later changes to the caller's collection do not reach the store;
    /// a filled store is replaced wholesale.
    /// </summary>
    public virtual void Fill(IEnumerable<T> items)
    {
        _data = items.ToList();
        Update();
    }

    public virtual void Flush()
    {
        _data = null;
        Update();
    }

    public virtual IList<T> GetItems()
    {
        // Callers get a copy, or null when unfilled, so editing the result never changes the
        // store.
        var items = _data?.ToList();
        return items;
    }

    public virtual bool IsFilled()
        => _data != null;

    /// <summary>
    /// Returns false for an unfilled store without ever calling the predicate.
    /// </summary>
    public virtual bool ItemExists(Predicate<T> predicate)
        => IsFilled() && _data.Any(x => predicate(x));

    public virtual void Update()
    {
        lock (_updateMethodLocker)
        {
            if (_syncBroadcaster.HasObservers)
                _syncBroadcaster.NotifyObservers(handler => handler.Invoke(_data));
            if (_asyncBroadcaster.HasObservers)
                AwaitAsyncAction(() => _asyncBroadcaster.NotifyObserversAsync(handler => handler.Invoke(_data)));
        }
    }

    #endregion


    #region IStoreBroadcaster implementation

    public void Subscribe(Action<IEnumerable<T>> handler)
        => _syncBroadcaster.Subscribe(handler);

    public void Unsubscribe(Action<IEnumerable<T>> handler)
        => _syncBroadcaster.Unsubscribe(handler);

    #endregion


    #region IAsyncStoreBroadcaster<T> implementation

    public void Subscribe(Func<IEnumerable<T>, Task> handler)
        => _asyncBroadcaster.Subscribe(handler);

    public void Unsubscribe(Func<IEnumerable<T>, Task> handler)
        => _asyncBroadcaster.Unsubscribe(handler);

    #endregion
}
