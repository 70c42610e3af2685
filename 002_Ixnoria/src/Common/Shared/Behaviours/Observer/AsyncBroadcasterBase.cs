/*
 * Keeps a list of async handlers, and on notification starts all of them concurrently and waits
 * until every one finishes. AsyncBroadcasterHelper makes that notification public and reports
 * whether any handler is subscribed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Ixnoria.Common.Shared.Behaviours.Abstraction.Observer;
using Dasync.Collections;

namespace Ixnoria.Common.Shared.Behaviours.Observer;

public abstract class AsyncBroadcasterBase<TBroadcastedData> : IAsyncBroadcaster<TBroadcastedData>
{
	protected readonly List<Func<TBroadcastedData, Task>> _asyncObservers;

	protected AsyncBroadcasterBase()
	{
		_asyncObservers = new List<Func<TBroadcastedData, Task>>();
	}

	public virtual void Subscribe(Func<TBroadcastedData, Task> handler)
	{
		// A handler equal to one already stored is skipped, so subscribing twice still yields one
		// call per notification.
		if (!_asyncObservers.Contains(handler))
			_asyncObservers.Add(handler);
	}

	public virtual void Unsubscribe(Func<TBroadcastedData, Task> handler)
	{
		_asyncObservers.RemoveAll(x => x == handler);
	}

	protected virtual async Task NotifyObserversAsync(
		Func<Func<TBroadcastedData, Task>, Task> notificationAction
	)
	{
		// ParallelForEachAsync invokes notificationAction once per handler without waiting between
		// them, so handlers must not depend on each other's order.
		await _asyncObservers.ParallelForEachAsync(notificationAction);
	}
}

internal class AsyncBroadcasterHelper<TBroadcastedData> : AsyncBroadcasterBase<TBroadcastedData>
{
	public Task NotifyObserversAsync(
		Func<Func<TBroadcastedData, Task>, Task> notificationAction
	)
	{
		return base.NotifyObserversAsync(notificationAction);
	}

	public bool HasObservers => _asyncObservers.Any();
}
