/*
 * Lets code subscribe and unsubscribe asynchronous handlers for state changes by forwarding both
 * calls to a state manager, without giving it any way to read or change the state itself.
 */
using System;
using System.Threading.Tasks;
using Ixnoria.Common.Shared.Behaviours.Abstraction.Caching.SingleValues;
using Optional;

namespace Ixnoria.Common.Shared.Behaviours.Caching.SingleValues;

public class AsyncStateBroadcasterProxy<T> : IAsyncStateBroadcaster<T>
    where T : class
{
    private readonly IStateManager<T> _manager;

    public AsyncStateBroadcasterProxy(IStateManager<T> manager)
        => _manager = manager;


    #region IAsyncStateBroadcaster<T> implementation

    public void Subscribe(Func<Option<T>, Task> handler)
        => _manager.Subscribe(handler);

    public void Unsubscribe(Func<Option<T>, Task> handler)
        => _manager.Unsubscribe(handler);

    #endregion
}
