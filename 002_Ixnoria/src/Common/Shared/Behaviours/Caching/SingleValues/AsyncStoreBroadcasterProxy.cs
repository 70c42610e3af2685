/*
 * Lets code subscribe and unsubscribe asynchronous handlers that receive a store's items,
 * forwarding both calls to a store manager while keeping its fill, flush and add operations out of
 * reach.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Ixnoria.Common.Shared.Behaviours.Abstraction.Caching.Collections;

namespace Ixnoria.Common.Shared.Behaviours.Caching.SingleValues;

public class AsyncStoreBroadcasterProxy<T> : IAsyncStoreBroadcaster<T>
{
    private readonly IStoreManager<T> _manager;

    public AsyncStoreBroadcasterProxy(IStoreManager<T> manager)
        => _manager = manager;


    #region IAsyncStoreBroadcaster<T> implementation

    public void Subscribe(Func<IEnumerable<T>, Task> handler)
        => _manager.Subscribe(handler);

    public void Unsubscribe(Func<IEnumerable<T>, Task> handler)
        => _manager.Unsubscribe(handler);

    #endregion
}
