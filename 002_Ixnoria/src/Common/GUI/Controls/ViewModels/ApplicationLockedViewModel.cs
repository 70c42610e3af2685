/*
 * Holds the state of a lock screen: whether it is visible, its header, hint and button texts, and
 * what its button does. The constructor wires ShowWindowEvent and HideWindowEvent back into the
 * private handlers, so raising either event, or calling ShowWindow and HideWindow, flips
 * IsVisible. The IsVisible setter then raises the events that match the change. Out of the box the
 * button shuts the application down, and SetButtonAction swaps that action. Blank header and
 * button texts fall back to fixed defaults, while a blank hint becomes empty.
 */
#nullable enable

using System;
using System.Windows;
using System.Windows.Input;
using Ixnoria.Common.GUI.Commands;
using Ixnoria.Common.Shared.Behaviours.ViewModels;

namespace Ixnoria.Common.GUI.Controls.ViewModels;

public partial class ApplicationLockedViewModel : ViewModelBase
{
    private bool _isVisible;
    private string? _headerText;
    private string? _hintText;
    private string? _buttonText;
    private ButtonActionDelegate? _buttonActionDelegate;

    /// <summary>
    /// What the button of the locked screen does.
    /// </summary>
    public delegate void ButtonActionDelegate();

    public event Action? ShowWindowEvent;
    public event Action? HideWindowEvent;
    public event Action<bool>? VisibilityChanged;

    /// <summary>
    /// A new Command is built on every read, and it can always execute.
    /// </summary>
    public ICommand ButtonCommand => new Command(b => ButtonAction(b), () => true);

    private void ButtonAction(object? obj)
    {
        _buttonActionDelegate?.Invoke();
    }

    public bool IsVisible
    {
        get => _isVisible;
        private set
        {
            // The three callbacks are picked before the field changes, because each one compares
            // the new value with the old. Only a false-to-true change raises ShowWindowEvent, only
            // a true-to-false change raises HideWindowEvent, and either change raises
            // VisibilityChanged. Setting the same value raises only PropertyChanged.
            Action? showWindow = value && value != _isVisible ? () => ShowWindowEvent?.Invoke() : null;
            Action? hideWindow = value is false && value != _isVisible ? () => HideWindowEvent?.Invoke() : null;
            Action<bool>? visibilityChanged = value != _isVisible ? v => VisibilityChanged?.Invoke(v) : null;

            // The field is stored before the events run. ShowWindowEvent calls OnShowWindow, which
            // sets IsVisible to true again. That nested call sees no change and raises no events,
            // so the recursion stops after one level.
            _isVisible = value;
            OnPropertyChanged(nameof(IsVisible));

            showWindow?.Invoke();
            hideWindow?.Invoke();
            visibilityChanged?.Invoke(value);
        }
    }

    public string HeaderText
    {
        get => _headerText;
        private set
        {
            _headerText = value;
            OnPropertyChanged(nameof(HeaderText));
        }
    }

    public string HintText
    {
        get => _hintText;
        private set
        {
            _hintText = value;
            OnPropertyChanged(nameof(HintText));
        }
    }

    public string ButtonText
    {
        get => _buttonText;
        private set
        {
            _buttonText = value;
            OnPropertyChanged(nameof(ButtonText));
        }
    }

    public ApplicationLockedViewModel()
    {
        _isVisible = false;
        _headerText = "Program został blokowany";
        _hintText = "Program został zablokowany przez Administratora";
        _buttonText = "Wyłącz";
        ShowWindowEvent += OnShowWindow;
        HideWindowEvent += OnHideWindow;

        // The default button action shuts the application down, the same fallback that
        // SetButtonAction uses for null.
        _buttonActionDelegate = () => Application.Current.Shutdown();
    }

    public void ShowWindow()
    {
        OnShowWindow();
    }

    public void HideWindow()
    {
        OnHideWindow();
    }

    private void OnShowWindow()
    {
        IsVisible = true;
    }

    private void OnHideWindow()
    {
        IsVisible = false;
    }

    public void SetHeaderText(string? newHeaderText)
    {
        // Null or whitespace restores the default header text that the constructor also sets.
        HeaderText = string.IsNullOrWhiteSpace(newHeaderText) ? "Program został blokowany" : newHeaderText;
    }

    public void SetHintText(string? newHintText)
    {
        // Unlike the constructor default, a blank hint clears the text instead of restoring it.
        HintText = string.IsNullOrWhiteSpace(newHintText) ? string.Empty : newHintText;
    }

    public void SetButtonText(string? newButtonText)
    {
        ButtonText = string.IsNullOrWhiteSpace(newButtonText) ? "Wyłącz" : newButtonText;
    }

    public void SetButtonAction(Action? a)
    {
        // The Action is wrapped in ButtonActionDelegate, and null falls back to shutting the
        // application down.
        _buttonActionDelegate = new ButtonActionDelegate((a ?? new Action(Application.Current.Shutdown)).Invoke);
    }
}
