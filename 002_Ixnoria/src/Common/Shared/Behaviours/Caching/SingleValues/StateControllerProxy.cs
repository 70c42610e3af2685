/*
 * Presents a state manager through the state controller interface by forwarding each call
 * unchanged, letting callers set, read, flush and re-broadcast the state without reaching the
 * manager's subscription members.
 */
using System;
using Ixnoria.Common.Shared.Behaviours.Abstraction.Caching.SingleValues;
using Optional;

namespace Ixnoria.Common.Shared.Behaviours.Caching.SingleValues;

public class StateControllerProxy<T> : IStateController<T>
    where T : class
{
    /// <summary>
    /// All members forward to this manager; none adds checks or state of its own.
    /// </summary>
    private readonly IStateManager<T> _manager;

    public StateControllerProxy(IStateManager<T> manager)
        => _manager = manager;


    #region IStateController<T> implementation

    public virtual void Flush()
        => _manager.Flush();

    public virtual bool IsSet()
        => _manager.IsSet();

    public virtual Option<T> PeekState()
        => _manager.PeekState();

    public virtual void SetState(T newState)
        => _manager.SetState(newState);

    /// <summary>
    /// The converter goes to the manager unchecked.
    /// </summary>
    public virtual void SetState(T newState, Func<T, string> stringRepresentationConverter)
        => _manager.SetState(newState, stringRepresentationConverter);

    public virtual void Update()
        => _manager.Update();

    #endregion
}
