#nullable enable
using System;
using System.Windows;
using System.Windows.Input;
using Ixnoria.Common.GUI.Commands;

namespace Ixnoria.Common.GUI.Controls.ViewModels;

public partial class ApplicationLoadingViewModel : ProgressViewModel
{
    private Action _onButtonAbortAction;

    public ICommand ButtonCommand { get; private set; }

    /// <summary>
    /// Wykonywane w przypadku wciśnięcia przycisku do abortowania wczytywania
    /// </summary>
    private void ButtonAbortAction(object? obj)
    {
        _onButtonAbortAction?.Invoke();
    }

    /// <summary>
    /// Główny konstruktor
    /// </summary>
    /// <param name="onButtonAbortAction">opcjonalnie, delegata do wykonania po wciśnięciu ewentualnego przycisku anulowania, domyślnie wyłączona aplikacja</param>
    public ApplicationLoadingViewModel(Action? onButtonAbortAction = null)
    {
        // Application.Current is read when this constructor runs, so constructing without an
        // action needs a running WPF Application; the fallback then shuts that application down.
        _onButtonAbortAction = onButtonAbortAction ?? new Action(Application.Current.Shutdown);
        // The command can always execute, so the abort button is never disabled by the view model.
        ButtonCommand = new Command(o => { ButtonAbortAction(o); }, () => true);
    }
}
