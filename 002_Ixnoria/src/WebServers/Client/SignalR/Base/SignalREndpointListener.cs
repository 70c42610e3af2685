/*
 * Fans out every message a SignalR hub sends under one method name to a set of registered
 * handlers. It registers with the hub accessor only once, when the first handler subscribes.
 * Closure notices from the accessor are passed on through this listener's own ConnectionClosed
 * event.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Ixnoria.Common.Log;
using Ixnoria.Utils;
using Optional;

namespace Ixnoria.WebServers.Client.SignalR.Base {
    public abstract class SignalREndpointListener<TIncomingData, THubAccessor> : ISignalREndpointListener
        where TIncomingData : class
        where THubAccessor : SignalREndpointAPI {
        private readonly THubAccessor _accessor;
        /// <summary>
        /// The HashSet stops the same delegate from being added twice, so equal delegates count as
        /// one subscription.
        /// </summary>
        private readonly HashSet<Action<TIncomingData>> _handlers;
        protected abstract string MethodName { get; }

        protected SignalREndpointListener(THubAccessor accessor) {
            _accessor = accessor;
            _handlers = new HashSet<Action<TIncomingData>>();
            accessor.ConnectionClosed += OnConnectionClosed;
        }

        public event Func<Option<Exception>, Task> ConnectionClosed;

        public virtual async Task Subscribe(Action<TIncomingData> handler) {
            if(handler == null) { throw new ArgumentNullException(nameof(handler)); }
            if(_handlers.Contains(handler)) {
                return;
            }
            // Count is read before Add, so the hub registration runs only when the set goes from
            // zero handlers to one. A second, different handler makes firstRun false and just
            // joins the set.
            var firstRun = _handlers.Count == 0;
            _handlers.Add(handler);
            if(firstRun) {
                await _accessor.AddHandler<TIncomingData>(MethodName, OnDataReceived);
            }
        }
        /// <summary>
        /// With no subscribers this returns a completed task, so the accessor that awaits it never
        /// gets null.
        /// </summary>
        private Task OnConnectionClosed(Option<Exception> arg) => ConnectionClosed?.Invoke(arg) ?? Task.CompletedTask;
        private void OnDataReceived(TIncomingData incomingData) {
            foreach(var handler in _handlers) {
                handler.Invoke(incomingData);
            }
        }
    }
}
