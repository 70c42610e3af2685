/*
 * Holds one optional value and pushes it to subscribers whenever it is set, cleared or
 * re-broadcast. Setting may skip notification for an equal value and may log old and new values
 * before calling Update, which sends synchronous handlers first, then asynchronous ones.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Ixnoria.Common.Log;
using Ixnoria.Common.Shared.Behaviours.Abstraction.Caching.SingleValues;
using Ixnoria.Common.Shared.Behaviours.Observer;
using Optional;
using static Ixnoria.Utils.Synchronizer;

namespace Ixnoria.Common.Shared.Behaviours.Caching.SingleValues;

public class StateManager<T> : IStateBroadcaster<T>, IAsyncStateBroadcaster<T>, IStateController<T>, IStateManager<T>, ILoggable
{
    private readonly BroadcasterHelper<Option<T>> _syncBroadcaster;
    private readonly AsyncBroadcasterHelper<Option<T>> _asyncBroadcaster;
    /// <summary>
    /// Guards Update so that notifications started from different threads do not interleave.
    /// </summary>
    private readonly object _updateMethodLocker;

    protected T _currentState;
    protected bool _isSet;
    /// <summary>
    /// When true, setting a value equal to the held one under EqualityComparer&lt;T&gt;.Default
    /// sends nothing; when false, every set notifies.
    /// </summary>
    public bool CheckEqualityBeforeSwitchingState;

    public StateManager()
    {
        _syncBroadcaster = new BroadcasterHelper<Option<T>>();
        _asyncBroadcaster = new AsyncBroadcasterHelper<Option<T>>();
        _updateMethodLocker = new();

        CheckEqualityBeforeSwitchingState = true;
    }


    #region IState<T> impelementation

    public virtual void SetState(T newState)
        => SetStateInternal(newState, null);

    /// <summary>
    /// Unlike the one-argument overload, which passes null to turn logging off, this overload
    /// demands a converter and logs each change it makes.
    /// </summary>
    public virtual void SetState(T newState, Func<T, string> toStringConverter)
    {
        if (toStringConverter == null)
            throw new ArgumentNullException(nameof(toStringConverter));
            
        SetStateInternal(newState, toStringConverter);
    }

    public virtual bool IsSet()
        => _isSet;

    /// <summary>
    /// Notifies even when the value was already unset, so subscribers get None on every call.
    /// </summary>
    public virtual void Flush()
    {
        _isSet = false;
        _currentState = default;

        Update();
    }

    public virtual Option<T> PeekState()
    {
        if (!_isSet)
            return Option.None<T>();

        return _currentState.Some();
    }

    public virtual void Update()
    {
        lock (_updateMethodLocker)
        {
            if (_syncBroadcaster.HasObservers)
                _syncBroadcaster.NotifyObservers(handler => handler.Invoke(PeekState()));
            if (_asyncBroadcaster.HasObservers)
                AwaitAsyncAction(() => _asyncBroadcaster.NotifyObserversAsync(handler => handler.Invoke(PeekState())));
        }
    }

    #endregion


    #region IStateController<T>

    protected virtual void SetStateInternal(T newState, Func<T, string> toStringConverter)
    {
        // For example SetState(null) behaves exactly like Flush: cleared flag, default value and a
        // None broadcast.
        if (newState == null)
        {
            Flush();
            return;
        }

        // Marked set before the equality check; the equality shortcut only applies when a value
        // was already set, so a first set after a Flush always notifies.
        var wasSet = _isSet;
        _isSet = true;

        if (CheckEqualityBeforeSwitchingState && wasSet && EqualityComparer<T>.Default.Equals(_currentState, newState))
            return;

        // Logging runs before the assignment, so the previous value is still held; after a Flush
        // it prints as <null>.
        if (toStringConverter != null)
            this.Log($"Previous state: `{StringValue(_currentState)}`, new state: `{StringValue(newState)}`");

        _currentState = newState;
        Update();

        string StringValue(T value)
        {
            if (value == null)
                return "<null>";

            return toStringConverter.Invoke(value);
        }
    }

    #endregion


    #region IStateBroadcaster implementation

    public void Subscribe(Action<Option<T>> handler)
        => _syncBroadcaster.Subscribe(handler);

    public void Unsubscribe(Action<Option<T>> handler)
        => _syncBroadcaster.Unsubscribe(handler);
    #endregion


    #region IAsyncStateBroadcaster<T> implementation

    public void Subscribe(Func<Option<T>, Task> handler)
        => _asyncBroadcaster.Subscribe(handler);

    public void Unsubscribe(Func<Option<T>, Task> handler)
        => _asyncBroadcaster.Unsubscribe(handler);

    #endregion
}
