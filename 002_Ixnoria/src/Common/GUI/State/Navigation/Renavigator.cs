/*
 * Calls the factory delegate on every Renavigate and assigns its result as the navigator's current
 * view model. No instance is kept here between calls, so each call shows whatever the factory
 * returns then.
 */
using Ixnoria.Common.Shared.Behaviours.Abstraction.ViewModels;
using Ixnoria.Common.Shared.Behaviours.ViewModels;

namespace Ixnoria.Common.GUI.State.Navigation;

public partial class Renavigator<TViewModel> : 
    IRenavigator
    where TViewModel : ViewModelBase
{
    private readonly INavigator _navigator;
    private readonly CreateViewModel<TViewModel> _createViewModel;

    public Renavigator(
        INavigator navigator,
        CreateViewModel<TViewModel> createViewModel)
    {
        _navigator = navigator;
        _createViewModel = createViewModel;
    }

    public void Renavigate()
    {
        _navigator.CurrentViewModel = _createViewModel();
    }
}
