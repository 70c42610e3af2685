/*
 * Exposes the navigator's current view model to bindings and re-announces it whenever the
 * navigator signals a state change. The subscription happens in the constructor, so derived
 * classes get this forwarding without extra calls.
 */
using Ixnoria.Common.GUI.State.Navigation;
using Ixnoria.Common.Shared.Behaviours.Abstraction.ViewModels;
using Ixnoria.Common.Shared.Behaviours.ViewModels;
using System.Windows.Input;

namespace Ixnoria.Common.GUI.ViewModels;

public abstract partial class MainViewModelBase : 
    ViewModelBase
{
    private readonly INavigator _navigator;

    public IViewModelBase CurrentViewModel => _navigator.CurrentViewModel;

    public ICommand UpdateCurrentViewModelCommand { get; protected set; }

    public MainViewModelBase(INavigator navigator)
    {
        _navigator = navigator;
        _navigator.StateChanged += Navigator_StateChanged;
    }

    private void Navigator_StateChanged()
    {
        OnPropertyChanged(nameof(CurrentViewModel));
    }
}
