/*
 * Runs a caller-supplied connection test against the settings currently held in a
 * ConnectionStringViewModel and writes the outcome back onto that view model, building a fresh
 * DatabaseConfiguration from it on each run; the command is always enabled.
 */
using Ixnoria.Common.Configuration;
using System;
using System.Windows.Input;
using Ixnoria.Common.GUI.ViewModels;

namespace Ixnoria.Common.GUI.Commands;

internal partial class DbConnectionCheckCommand : ICommand
{
    private readonly ConnectionStringViewModel _connectionStringViewModel;
    private readonly Func<DatabaseConfiguration, bool> _connectionCheck;

    public DbConnectionCheckCommand(ConnectionStringViewModel connectionStringData,
        Func<DatabaseConfiguration, bool> connectionCheck)
    {
        _connectionStringViewModel = connectionStringData;
        _connectionCheck = connectionCheck;
    }

    public event EventHandler CanExecuteChanged;

    public bool CanExecute(object parameter)
    {
        return true;
    }

    public void Execute(object? parameter)
    {
        // Set before the check runs, so if the check throws, ShowConnectionResult is already true
        // while CanConnect keeps its previous value.
        _connectionStringViewModel.ShowConnectionResult = true;
        _connectionStringViewModel.CanConnect =
            _connectionCheck.Invoke(new DatabaseConfiguration(_connectionStringViewModel));
    }
}
