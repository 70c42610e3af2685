/*
 * Holds the current view model and raises StateChanged whenever it is replaced. Assigning
 * CurrentViewModel disposes the old one first, while SetViewModelWithoutDispose swaps it in and
 * leaves the old one undisposed.
 */
using System;
using Ixnoria.Common.Shared.Behaviours.Abstraction.ViewModels;

namespace Ixnoria.Common.GUI.State.Navigation;

public partial class Navigator : INavigator
{
    private IViewModelBase _currentViewModel;

    public event Action StateChanged;

    public IViewModelBase CurrentViewModel
    {
        get => _currentViewModel;
        set
        {
            _currentViewModel?.Dispose();
            SetViewModelWithoutDispose(value);
        }
    }

    public void SetViewModelWithoutDispose(IViewModelBase viewModelBase)
    {
        _currentViewModel = viewModelBase;
        StateChanged?.Invoke();
    }
}
