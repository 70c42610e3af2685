/*
 * Lets code subscribe and unsubscribe synchronous handlers for state changes by forwarding both
 * calls to a state manager, without giving access to reading or setting the state.
 */
using System;
using Ixnoria.Common.Shared.Behaviours.Abstraction.Caching.SingleValues;
using Optional;

namespace Ixnoria.Common.Shared.Behaviours.Caching.SingleValues;

public class StateBroadcasterProxy<T> : IStateBroadcaster<T>
    where T : class
{
    private readonly IStateManager<T> _manager;

    public StateBroadcasterProxy(IStateManager<T> manager)
        => _manager = manager;


    #region IStateBroadcaster<T> implementation

    public void Subscribe(Action<Option<T>> handler)
        => _manager.Subscribe(handler);

    public void Unsubscribe(Action<Option<T>> handler)
        => _manager.Unsubscribe(handler);
    
    #endregion
}
