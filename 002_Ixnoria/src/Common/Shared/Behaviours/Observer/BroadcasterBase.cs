/*
 * Holds a list of synchronous handlers and calls each one in subscription order when notified. The
 * notification action decides what each handler receives. BroadcasterHelper makes that call public
 * and reports whether any handler is subscribed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ixnoria.Common.Shared.Behaviours.Abstraction.Observer;

namespace Ixnoria.Common.Shared.Behaviours.Observer;

public abstract class BroadcasterBase<TBroadcastedData> : IBroadcaster<TBroadcastedData>
{
	protected readonly List<Action<TBroadcastedData>> _observers;

	protected BroadcasterBase()
	{
		_observers = new List<Action<TBroadcastedData>>();
	}

	public virtual void Subscribe(Action<TBroadcastedData> handler)
	{
		if (!_observers.Contains(handler))
			_observers.Add(handler);
	}

	public virtual void Unsubscribe(Action<TBroadcastedData> handler)
	{
		_observers.RemoveAll(x => x == handler);
	}

	protected virtual void NotifyObservers(Action<Action<TBroadcastedData>> notificationAction)
	{
		// Handlers must not subscribe or unsubscribe here during the loop, because changing a
		// List<T> inside foreach throws InvalidOperationException.
		foreach (var observer in _observers) notificationAction(observer);
	}
}

internal class BroadcasterHelper<TBroadcastedData> : BroadcasterBase<TBroadcastedData>
{
	public void NotifyObservers(Action<Action<TBroadcastedData>> notificationAction)
	{
		base.NotifyObservers(notificationAction);
	}

	public bool HasObservers => _observers.Any();
}
