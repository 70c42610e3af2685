/*
 * A single shared command that can never run: CanExecute always answers false, and Execute throws
 * if called anyway. The lazy field builds the one instance on first read of Instance.
 */
using System;
using System.Windows.Input;

namespace Ixnoria.Common.GUI.Commands;

public class DummyCommand : ICommand
{
    private static readonly Lazy<DummyCommand> _instance = new(() =>
    {
        return new DummyCommand();
    });

    public event EventHandler CanExecuteChanged;

    public static ICommand Instance
    {
        get
        {
            ICommand? value = _instance.Value;
            return value;
        }
    }

    private DummyCommand()
    {
    }

    public void Execute(object parameter)
    {
        throw new InvalidOperationException("This command should not be executed.");
    }

    public bool CanExecute(object parameter)
    {
        return false;
    }
}
