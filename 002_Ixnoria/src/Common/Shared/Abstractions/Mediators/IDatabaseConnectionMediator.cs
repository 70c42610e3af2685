/*
 * Declares five events and five setters in matching pairs, plus a reset of listeners. Because
 * SetError<T> limits T to enums, an enum status passes to ErrorSet as a boxed Enum. How setters
 * raise events and what ResetEventListeners clears is left to implementations.
 */
using Ixnoria.Common.Shared.Abstractions.Database;
using System;

namespace Ixnoria.Common.Shared.Abstractions.Mediators;

public interface IDatabaseConnectionMediator
{
    event Action<IConnectionStringData> ConnectionSet;

    event Action<Enum> ErrorSet;

    event Action IsCancellable;

    event Action Cancelled;

    event Action<string> DatabaseNameSet;

    public void SetConnection(IConnectionStringData data);
    public void SetError<T>(T status) where T : Enum;
    public void SetIsCancellable();

    public void Cancel();

    public void SetDatabaseName(string dbName);
    public void ResetEventListeners();
}
