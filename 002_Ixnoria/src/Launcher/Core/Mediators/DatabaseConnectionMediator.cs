/*
 * Relays database connection steps as events: each Set or Cancel method raises its matching event
 * with its argument and does nothing when no handler is attached. ResetEventListeners drops every
 * handler, so a new set of listeners can subscribe without earlier ones still being called.
 */
using Ixnoria.Common.Shared.Abstractions.Database;
using Ixnoria.Common.Shared.Abstractions.Mediators;
using System;

namespace Ixnoria.Launcher.Core.Mediators
{
    internal class DatabaseConnectionMediator : IDatabaseConnectionMediator
    {
        public event Action<IConnectionStringData> ConnectionSet;
        public event Action<Enum> ErrorSet;
        public event Action IsCancellable;
        public event Action Cancelled;
        public event Action<string> DatabaseNameSet;

        public void SetConnection(IConnectionStringData data)
        {
            ConnectionSet?.Invoke(data);
        }

        /// <summary>
        /// Any enum type is accepted, but handlers receive it boxed as Enum and must check its
        /// concrete type themselves.
        /// </summary>
        public void SetError<T>(T status) where T : Enum
        {
            ErrorSet?.Invoke(status);
        }

        public void SetIsCancellable()
        {
            IsCancellable?.Invoke();
        }

        public void Cancel()
        {
            Cancelled?.Invoke();
        }

        public void SetDatabaseName(string dbName)
        {
            DatabaseNameSet?.Invoke(dbName);
        }

        public void ResetEventListeners()
        {
            ConnectionSet = null;
            ErrorSet = null;
            IsCancellable = null;
            Cancelled = null;
            DatabaseNameSet = null;
        }
    }
}
