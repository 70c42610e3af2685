using Ixnoria.Common.Shared.Behaviours.ViewModels;
using Ixnoria.Common.GUI.State.Navigation;

namespace Ixnoria.Launcher.GUI.State;

/// <summary>
/// Powtórnie przypisuje ViewModel poprzez dostępną funkcję (delegate) tworzoącą ViewModel.
/// </summary>
/// <typeparam name="TViewModel">Rodzaj View Modelu.</typeparam>
/// <remarks>Za każde kliknięcie powstaje nowy View, nawet jeżeli ten sam View istnieje na ekranie.</remarks>
/// <remarks>Inicjalizacji rząda funkcja CreateViewModel.</remarks>
public partial class ViewModelDelegateRenavigator<TViewModel> : IRenavigator
    where TViewModel : ViewModelBase
{
    private readonly INavigator _navigator;
    private readonly CreateViewModel<TViewModel> _createViewModel;

    #region LIFE
    public ViewModelDelegateRenavigator(INavigator navigator, CreateViewModel<TViewModel> createViewModel)
    {
        _navigator = navigator;
        _createViewModel = createViewModel;
    }
    #endregion

    #region INTERFACES
    /// <summary>
    /// The factory runs on every call, so the screen always gets a fresh view model instead of
    /// reusing the current one.
    /// </summary>
    public void Renavigate()
    {
        _navigator.CurrentViewModel = _createViewModel();
    }
    #endregion
}
