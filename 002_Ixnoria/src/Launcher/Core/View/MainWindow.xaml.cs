using System;
using System.Windows;

namespace Ixnoria.Launcher.Core.View;

/// <summary>
/// The Launcher's window: the title bar, the screen of MainViewModel.CurrentViewModel and the popups.
/// </summary>
public partial class MainWindow : Window
{
    /// <summary>
    /// Raised when the tutorial is started from the title bar; the screen on display runs it.
    /// </summary>
    public event Action TutorialStarted;

    public MainWindow()
    {
        InitializeComponent();
        TitleBar.TutorialClicked += TitleBar_TutorialClicked;
    }

    public void TitleBar_TutorialClicked()
    {
        TutorialStarted?.Invoke();
    }
}
