/*
 * Gives a read-only view of a state manager's current value: PeekState forwards to the wrapped
 * manager, and subclasses may override it.
 */
using Ixnoria.Common.Shared.Behaviours.Abstraction.Caching.SingleValues;
using Optional;

namespace Ixnoria.Common.Shared.Behaviours.Caching.SingleValues;

public class StateProxy<T> : IState<T>
{
    private readonly IStateManager<T> _manager;

    public StateProxy(IStateManager<T> manager)
    {
        _manager = manager;
    }

    public virtual Option<T> PeekState() => _manager.PeekState();
}
