using System;
using System.Threading.Tasks;
using System.Windows.Input;

namespace Ixnoria.Common.GUI.Commands;

/// <summary>
///     A command whose sole purpose is to
///     relay its functionality to other
///     objects by invoking delegates. The
///     default return value for the CanExecute
///     method is 'true'.
/// </summary>
public class CommandAsync : ICommand
{
    /// <summary>
    /// Set while the awaited action runs; blocks re-entry unless simultaneous runs are allowed.
    /// </summary>
    private bool _isExecuting;

    private readonly bool _allowSimultaneous;

    private readonly Func<object?, Task>? _actionP;

    private readonly Func<Task>? _action;

    private readonly Func<bool> _canExecute;

    public event EventHandler CanExecuteChanged
    {
        add
        {
            CommandManager.RequerySuggested += value;
        }
        remove
        {
            CommandManager.RequerySuggested -= value;
        }
    }

    public CommandAsync(Func<object?, Task> action, Func<bool>? canExecute = null, bool allowSimultaneous = false)
    {
        _actionP = action;
        // May stay null; CanExecute treats null as enabled.
        _canExecute = canExecute;
        _allowSimultaneous = allowSimultaneous;
    }

    public CommandAsync(Func<Task> action, Func<bool>? canExecute = null, bool allowSimultaneous = false)
    {
        _action = action;
        _canExecute = canExecute;
        _allowSimultaneous = allowSimultaneous;
    }

    /// <summary>
    /// Method used to raise the <see cref="CanExecuteChanged" /> event
    /// to indicate that the return value of the <see cref="CanExecute(object)" />
    /// method has changed.
    /// </summary>
    public void RaiseCanExecuteChanged()
    {
        CommandManager.InvalidateRequerySuggested();
    }

    /// <summary>
    /// Determines whether this <see cref="CommandAsync" /> can execute in its current state.
    /// </summary>
    /// <returns>
    /// <see langword="true" /> if this command can be executed; otherwise, <see langword="false" />.
    /// </returns>
    public bool CanExecute()
    {
        // When a run is in progress and overlap is disallowed, the predicate is not consulted at
        // all.
        if (!_isExecuting || _allowSimultaneous)
        {
            return _canExecute?.Invoke() ?? true;
        }

        return false;
    }

    /// <summary>
    /// Execute an async Task Method with parameters taking advantage of Task/await keywords
    /// </summary>
    /// <param name="parameter">Command Parameters</param>
    /// <returns>Awaitable Task</returns>
    public async Task ExecuteAsync(object? parameter = null)
    {
        if (CanExecute())
        {
            try
            {
                _isExecuting = true;
                // The parameterless action wins when no parameterised one exists, or when both
                // could apply and the parameter is null.
                if ((_actionP == null) || ((parameter == null) && (_action != null)))
                {
                    await _action();
                }
                else
                {
                    await _actionP(parameter);
                }
            }
            finally
            {
                // Reset in finally so a faulted action still re-enables the command.
                _isExecuting = false;
                CommandManager.InvalidateRequerySuggested();
            }
        }
    }

    /// <summary>
    /// Determines whether this <see cref="CommandAsync" /> can execute in its current state.
    /// </summary>
    /// <param name="parameter">
    /// Data used by the command. If the command does not require data to be passed, this object can
    /// be set to <see langword="null" />.
    /// </param>
    /// <returns>
    /// <see langword="true" /> if this command can be executed; otherwise, <see langword="false" />.
    /// </returns>
    public bool CanExecute(object? parameter)
    {
        return CanExecute();
    }

    /// <summary>
    /// Executes the <see cref="CommandAsync" /> on the current command target.
    /// </summary>
    /// <param name="parameter">
    /// Data used by the command. If the command does not require data to be passed, this object can
    /// be set to <see langword="null" />.
    /// </param>
    public void Execute(object? parameter)
    {
        // ICommand.Execute cannot be awaited; errors are logged by the helper instead of being
        // lost in an unobserved task.
        ExecuteAsync(parameter).FireAndForgetSafeAsync();
    }
}

public static class TaskUtilities
{
    /// <summary>
    ///     "Safe" Fire and forget extension method.
    /// </summary>
    /// <param name="task">
    ///     <see cref="T:System.Threading.Tasks.Task" />
    /// </param>
    public static async void FireAndForgetSafeAsync(this Task task)
    {
        try
        {
            // async void: the rethrow after logging surfaces on the captured synchronisation
            // context, normally the UI dispatcher.
            await task;
        }
        catch (Exception exception)
        {
            global::Ixnoria.Common.Log.ActiveLogger.Instance.LogError("CommandAsync FireAndForgetSafeAsync", exception);
            throw;
        }
        finally
        {
            // Requery runs whether the task succeeded or failed.
            CommandManager.InvalidateRequerySuggested();
        }
    }
}
