/*
 * Shows a success or failure notice that hides itself. Setting IsVisible to true starts a one-shot
 * timer, and when the timer elapses IsVisible goes back to false. Hiding the notice manually stops
 * the timer. ShowWindow sets IsFailure before IsVisible, so the failure flag is already in place
 * when visibility turns on.
 */
#nullable enable
using System;
using System.Timers;
using Ixnoria.Common.Shared.Behaviours.ViewModels;

namespace Ixnoria.Common.GUI.Controls.ViewModels;

public partial class SuccessViewModel : ViewModelBase
{
    private readonly System.Timers.Timer _timer;
    private bool _isVisible;
    private bool _isFailure;

    /// <summary>
    /// The window hides itself a few seconds after it is shown.
    /// </summary>
    public SuccessViewModel()
    {
        // 3000 ms. With AutoReset false, the timer fires once for each start instead of repeating.
        _timer = new System.Timers.Timer(3000) { AutoReset = false };
        _timer.Elapsed += AutoWindowHideTimerTick;
    }

    public event Action<bool>? ShowWindowEvent;
    public event Action? HideWindowEvent;

    public bool IsVisible
    {
        get => _isVisible;
        private set
        {
            _isVisible = value;
            OnPropertyChanged(nameof(IsVisible));

            // A manual hide stops the pending timer, so no late Elapsed call arrives after it.
            if (value) _timer.Start();
            else _timer.Stop();
        }
    }

    public bool IsFailure
    {
        get => _isFailure;
        private set
        {
            _isFailure = value;
            OnPropertyChanged(nameof(IsFailure));
        }
    }

    public void ShowWindow(bool showFailure = false)
    {
        OnShowWindow(showFailure);
    }

    public void HideWindow()
    {
        OnHideWindow();
    }

    private void OnShowWindow(bool showFailure)
    {
        IsFailure = showFailure;
        IsVisible = true;
    }

    private void OnHideWindow()
    {
        IsVisible = false;
    }

    /// <summary>
    /// By default System.Timers.Timer raises Elapsed on a thread-pool thread. This change and its
    /// PropertyChanged notification therefore happen off the thread that showed the window.
    /// </summary>
    private void AutoWindowHideTimerTick(object? s, ElapsedEventArgs e)
    {
        IsVisible = false;
    }
}
