/*
 * Runs registered asynchronous operations one after another on one background loop, timed to each
 * quarter hour of the injected clock. StartBackgroundOperations launches the loop with a new
 * cancellation source. PauseBackgroundOperationsAsync cancels the loop, waits for it to finish and
 * returns a disposable token, and the loop restarts once every outstanding token is disposed. A
 * failing operation ends the loop, is logged and is passed to ErrorNotifier.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Ixnoria.Common.Log;
using Ixnoria.Common.Shared.Behaviours.Abstraction.BackgroundOperations;
using Ixnoria.Utils;

namespace Ixnoria.Common.Shared.Behaviours.BackgroundOperations;

public class BackgroundOperationsManager : IBackgroundOperationsManager, IDisposable, ILoggable
{
    private readonly IClock _clock;
    /// <summary>
    /// Each operation is stored with a label for logging; the concurrent bag lets other threads add
    /// operations without a lock, and it gives no defined execution order.
    /// </summary>
    private readonly ConcurrentBag<(Func<CancellationToken, Task> task, string description)> _tasks;
    /// <summary>
    /// Holds the outstanding pause tokens; the loop restarts only when this list becomes empty.
    /// </summary>
    private readonly List<Pauser> _pausers;

    private CancellationTokenSource _cts;
    private bool _isEnabled;
    private Task _backgroundTask;


    public BackgroundOperationsManager(IClock clock)
    {
        _tasks = new ConcurrentBag<(Func<CancellationToken, Task>, string)>();
        _pausers = [];
        _clock = clock;
    }

    public Func<Exception, Task> ErrorNotifier { get; set; }

    public void AddBackgroundOperation(Func<CancellationToken, Task> task, string description)
        => _tasks.Add((task, description));

    public void StartBackgroundOperations()
    {
        // The flag makes a repeated start do nothing while a loop is already running.
        if (!_isEnabled)
        {
            _isEnabled = true;

            _cts = new CancellationTokenSource();
            _backgroundTask = Task.Run(() => DoWorkAsync(_cts.Token));
        }
    }


    public async Task<IDisposable> PauseBackgroundOperationsAsync()
    {
        if (_isEnabled)
        {
            // Cancelling and then awaiting ensures no operation is still running when the caller
            // gets its token; DoWorkAsync catches the cancellation itself, so this await does not
            // throw.
            _cts.Cancel();
            await _backgroundTask;
            _isEnabled = false;
        }

        // The variable is declared first so the lambda can capture it and remove this exact
        // instance.
        Pauser pauser = null;
        pauser = new Pauser(() =>
        {
            lock (_pausers)
            {
                _pausers.Remove(pauser);
                if (_pausers.Count == 0)
                {
                    StartBackgroundOperations();
                }
            }
        });
        _pausers.Add(pauser);
        return pauser;
    }


    public void Dispose()
        => Synchronizer.AwaitAsyncAction<IDisposable>(PauseBackgroundOperationsAsync);


    private async Task DoWorkAsync(CancellationToken token)
    {
        try
        {
            while (true)
            {
                if (token.IsCancellationRequested)
                {
                    LogCanceled();
                    return;
                }

                var now = _clock.Now;

                // This is the time left to the next quarter hour: at 10:07:30.250 it is 15m − 7m −
                // 30s − 250ms = 7m29.75s, which wakes the loop at 10:15:00.000; exactly on a
                // boundary it waits a full 15 minutes.
                var toWait = TimeSpan.FromMinutes(15) - TimeSpan.FromMinutes(now.Minute % 15) - TimeSpan.FromSeconds(now.Second) - TimeSpan.FromMilliseconds(now.Millisecond);
                await Task.Delay(toWait, token);

                // Taking a snapshot means operations added during a run start at the next tick.
                var currTasks = _tasks.ToArray();
                foreach (var (task, description) in currTasks)
                {
                    if (token.IsCancellationRequested)
                    {
                        LogCanceled();
                        return;
                    }

                    this.Log($"Execuring background operation {description}");

                    await task(token);

                    this.Log($"Background operation executed successfully: {description}");
                }
                if (token.IsCancellationRequested)
                {
                    LogCanceled();
                    return;
                }
            }
        }
        catch (OperationCanceledException)
        {
            LogCanceled();
        }
        catch (Exception ex)
        {
            // Any exception from an operation leaves the while loop, so no more ticks run until
            // the manager is paused and started again.
            await PublishInfoAboutErrorSafe(ex);
        }
    }

    private async Task PublishInfoAboutErrorSafe(Exception exception)
    {
        try
        {
            this.LogError("Error in BackgroundOperationsManager.DoWorkAsync", exception);
            var errorNotifier = ErrorNotifier ?? (_ => Task.CompletedTask);
            await errorNotifier(exception);
        }
        catch (Exception ex)
        {
            this.LogError("Error on background operation notification", ex);
        }
    }

    private void LogCanceled() => this.Log("BackgroundOperationsManager Canceled");


    private class Pauser : IDisposable
    {
        private Action _action;

        public Pauser(Action action)
        {
            _action = action;
        }

        /// <summary>
        /// Clearing the action makes a second Dispose do nothing, so one token cannot remove itself
        /// or restart the loop twice.
        /// </summary>
        public void Dispose()
        {
            _action?.Invoke();
            _action = null;
        }
    }
}
