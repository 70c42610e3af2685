/*
 * Switches the navigator's current view model: Execute asks the factory for a view model matching
 * the enum value passed as parameter. Any other parameter, including null, does nothing.
 * CanExecute always returns true, and this class never raises CanExecuteChanged.
 */
using Ixnoria.Common.GUI.State.Navigation;
using Ixnoria.Common.GUI.ViewModels.Factory;

using System;
using System.Windows.Input;

namespace Ixnoria.Common.GUI.Commands;

public class UpdateCurrentViewModelCommand<T> : ICommand
    where T : Enum
{
    private readonly INavigator _navigator;
    private readonly IViewModelFactory<T> _viewModelFactory;

    public event EventHandler? CanExecuteChanged;

    public UpdateCurrentViewModelCommand(INavigator navigator, IViewModelFactory<T> viewModelFactory)
    {
        _navigator = navigator;
        _viewModelFactory = viewModelFactory;
    }

    public bool CanExecute(object parameter)
    {
        return true;
    }

    public void Execute(object parameter)
    {
        if (parameter is T viewType)
        {
            _navigator.CurrentViewModel = _viewModelFactory.CreateViewModel(viewType);
        }
    }
}
