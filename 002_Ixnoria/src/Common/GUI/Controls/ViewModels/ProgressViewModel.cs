/*
 * Holds the state of a progress window: its visibility, header and message. ShowWindow and
 * HideWindow set IsVisible. The constructor also subscribes the handlers to ShowWindowEvent and
 * HideWindowEvent, so raising either event has the same effect. Blank header input falls back to a
 * fixed default, and a blank message becomes empty.
 */
#nullable enable
using System;
using Ixnoria.Common.GUI.ViewModels.Interfaces;
using Ixnoria.Common.Shared.Behaviours.ViewModels;

namespace Ixnoria.Common.GUI.Controls.ViewModels;

public partial class ProgressViewModel : ViewModelBase, IProgressViewModel
{
    private bool _isVisible;
    private string _messageText;
    private string _headerText;

    public event Action? ShowWindowEvent;
    public event Action? HideWindowEvent;

    public bool IsVisible
    {
        get => _isVisible;
        private set
        {
            _isVisible = value;
            OnPropertyChanged(nameof(IsVisible));
        }
    }

    public string MessageText
    {
        get => _messageText;
        // The setter is protected, so derived view models can write the message directly and skip
        // the blank-to-empty rule in SetMessageText.
        protected set
        {
            _messageText = value;
            OnPropertyChanged(nameof(MessageText));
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
        // Null or whitespace is replaced with a fixed default header.
        HeaderText = string.IsNullOrWhiteSpace(newHeaderText) ? "Proszę czekać" : newHeaderText;
    }

    public void SetMessageText(string? newMessageText)
    {
        MessageText = string.IsNullOrWhiteSpace(newMessageText) ? string.Empty : newMessageText;
    }

    public ProgressViewModel()
    {
        _isVisible = false;
        _messageText = string.Empty;
        // The header starts empty, not with the default, until SetHeaderText is called.
        _headerText = string.Empty;
        ShowWindowEvent += OnShowWindow;
        HideWindowEvent += OnHideWindow;
    }
}
