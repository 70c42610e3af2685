using System;
using System.Windows.Input;

namespace Ixnoria.Common.GUI.Commands;

/// <summary>
///     A command whose sole purpose is to
///     relay its functionality to other
///     objects by invoking delegates. The
///     default return value for the CanExecute
///     method is 'true'.
/// </summary>
public class Command : ICommand
{
    /// <summary>
    /// Receives the command parameter; the canExecute delegate below ignores it.
    /// </summary>
    private readonly Action<object> _action;
    private readonly Func<bool> _canExecute;

    /// <summary>
    ///     Raised when RaiseCanExecuteChanged is called.
    /// </summary>
    public event EventHandler CanExecuteChanged
    {
        add
        {
            // Subscribers are held by CommandManager, so CanExecute is re-queried on WPF's own
            // requery cycle rather than only on explicit raises.
            CommandManager.RequerySuggested += value;
        }
        remove
        {
            CommandManager.RequerySuggested -= value;
        }
    }

    /// <summary>
    ///     Creates a new command.
    /// </summary>
    /// <param name="action">The execution logic.</param>
    /// <param name="canExecute">The execution status logic.</param>
    public Command(Action<object> action, Func<bool>? canExecute = null)
    {
        _action = action;
        // With no predicate given the command is always enabled.
        _canExecute = canExecute ?? (() =>
        {
            return true;
        });
    }

    /// <summary>
    ///     Determines whether this <see cref="Command" /> can execute in its current state.
    /// </summary>
    /// <param name="parameter">
    ///     Data used by the command. If the command does not require data to be passed, this object can
    ///     be set to <see langword="null" />.
    /// </param>
    /// <returns>
    ///     <see langword="true" /> if this command can be executed; otherwise, <see langword="false" />.
    /// </returns>
    /// <summary>
    ///     For a canExecute written over the parameter; it is asked with none.
    /// </summary>
    public Command(Action<object> action, Func<object, bool> canExecute)
        : this(action, () => canExecute(null))
    {
    }

    public bool CanExecute(object parameter)
    {
        return _canExecute();
    }

    /// <summary>
    ///     Executes the <see cref="Command" /> on the current command target.
    /// </summary>
    /// <param name="parameter">
    ///     Data used by the command. If the command does not require data to be passed, this object can
    ///     be set to <see langword="null" />.
    /// </param>
    public void Execute(object parameter)
    {
        _action(parameter);
        // Forces a requery after each run so state changes made by the action show up in bound
        // controls at once.
        CommandManager.InvalidateRequerySuggested();
    }

    /// <summary>
    ///     Method used to raise the <see cref="CanExecuteChanged" /> event
    ///     to indicate that the return value of the <see cref="CanExecute" />
    ///     method has changed.
    /// </summary>
    public void RaiseCanExecuteChanged()
    {
        CommandManager.InvalidateRequerySuggested();
    }
}
