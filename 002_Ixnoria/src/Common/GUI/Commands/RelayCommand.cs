/*
 * Wraps an execute delegate and an optional predicate as an ICommand, with the predicate receiving
 * the command parameter; enabled-state changes reach listeners through
 * CommandManager.RequerySuggested.
 */
using System;
using System.Windows.Input;

namespace Ixnoria.Common.GUI.Commands;

public class RelayCommand : ICommand
{
    private readonly Action<object> _execute;

    private readonly Predicate<object> _canExecute;

    public event EventHandler? CanExecuteChanged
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

    public RelayCommand(Action<object> execute) : this(execute, null)
    {
    }

    public RelayCommand(Action<object> execute, Predicate<object>? canExecute)
    {
        // A null execute fails here at construction rather than at first use.
        _execute = execute ?? throw new ArgumentNullException("execute");
        _canExecute = canExecute;
    }

    public bool CanExecute(object parameter)
    {
        // With no predicate the command is always enabled.
        return _canExecute == null || _canExecute(parameter);
    }

    public void Execute(object parameter)
    {
        _execute(parameter);
    }
}
