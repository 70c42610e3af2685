using System;
using System.Collections.Generic;
using Ixnoria.Common.Shared.Behaviours.Abstraction.Caching.Collections;

namespace Ixnoria.Common.Shared.Behaviours.Caching.SingleValues;

/// <summary>
/// Lets a consumer subscribe sync handlers to a store manager without gaining access to its
/// contents or controls.
/// </summary>
public class StoreBroadcasterProxy<T> : IStoreBroadcaster<T>
{
    private readonly IStoreManager<T> _manager;

    public StoreBroadcasterProxy(IStoreManager<T> manager)
        => _manager = manager;


    #region IStoreBroadcaster implementation

    public void Subscribe(Action<IEnumerable<T>> handler)
        => _manager.Subscribe(handler);

    public void Unsubscribe(Action<IEnumerable<T>> handler)
        => _manager.Unsubscribe(handler);

    #endregion
}
