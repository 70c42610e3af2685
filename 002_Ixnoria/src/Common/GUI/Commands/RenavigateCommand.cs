/*
 * Wraps a Renavigator<T> as an ICommand, so that a bound control triggers its Renavigate call. The
 * command always reports it can execute, and nothing in this class raises CanExecuteChanged.
 */
using Ixnoria.Common.GUI.State.Navigation;
using Ixnoria.Common.Shared.Behaviours.ViewModels;
using System;
using System.Windows.Input;

namespace Ixnoria.Common.GUI.Commands
{
    public class RenavigateCommand<T> : ICommand where T : ViewModelBase
    {
        private readonly Renavigator<T> _renavigator;

        public RenavigateCommand(Renavigator<T> renavigator) => _renavigator = renavigator;

        public event EventHandler CanExecuteChanged;

        public bool CanExecute(object parameter) => true;

        public void Execute(object parameter) => _renavigator.Renavigate();
    }
}
