/*
 * Switches the displayed screen by type. A derived class supplies instances through GetScreen and
 * decides whether replaced view models are disposed. SwitchScreen raises DisplayedViewModelChanged
 * with the old and new view models before any disposal.
 */
using Ixnoria.Common.Shared.Behaviours.Abstraction.ViewModels;

namespace Ixnoria.Common.GUI.State.Navigation;

public abstract partial class ViewModelsLocator : IViewModelsLocator
{
    private IViewModelBase _currentlyDisplayedVM;

    public event DisplayedViewModelChangedEventHandler DisplayedViewModelChanged;

    protected abstract bool DisposeViewModels { get; }

    /// <summary>
    /// Gives the screen of type T.
    /// </summary>
    protected abstract T GetScreen<T>() where T : class, IViewModelBase;

    protected ViewModelsLocator()
    {
        _currentlyDisplayedVM = null;
    }

    public T SwitchScreen<T>() where T : class, IViewModelBase
    {
        // Asking for the type already shown returns that instance with no event and no new lookup.
        if (_currentlyDisplayedVM != null && _currentlyDisplayedVM.GetType() == typeof(T))
            return (T)_currentlyDisplayedVM;

        var vm = GetScreen<T>();

        var prevType = _currentlyDisplayedVM?.GetType();
        var nextType = vm?.GetType();
        DisplayedViewModelChanged?.Invoke(this,
            new DisplayedViewModelChangedEventArgs(_currentlyDisplayedVM, prevType, vm, nextType));

        // Runs after the event, so handlers receive the old instance before it is disposed.
        if (DisposeViewModels)
            _currentlyDisplayedVM?.Dispose();
        _currentlyDisplayedVM = vm;

        return vm;
    }
}
