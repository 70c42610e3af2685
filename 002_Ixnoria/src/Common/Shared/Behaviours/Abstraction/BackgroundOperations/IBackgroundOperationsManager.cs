/*
 * Registers cancellable asynchronous operations with descriptions, starts them, and pauses them
 * through an IDisposable handle returned asynchronously.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Ixnoria.Common.Shared.Behaviours.Abstraction.BackgroundOperations;

public interface IBackgroundOperationsManager : IDisposable
{
    void AddBackgroundOperation(Func<CancellationToken, Task> task, string description);
    void StartBackgroundOperations();
    Task<IDisposable> PauseBackgroundOperationsAsync();
}
