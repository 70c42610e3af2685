/*
 * Title bar whose buttons raise Minimizing, Closing and TutorialClicked; with no subscriber,
 * minimize and close act directly on the application's main window.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace Ixnoria.Launcher.GUI.Controls.Common;

public partial class LauncherTitleBarControl : UserControl
{
    public event Action Minimizing;
    public event Action Closing;
    public event Action TutorialClicked;

    public LauncherTitleBarControl()
    {
        InitializeComponent();
    }

    protected void MinimizeButton_Click(object sender, RoutedEventArgs e)
    {
        // A subscriber replaces this default, so it must minimize the window itself if needed.
        if (Minimizing == null)
            Application.Current.MainWindow.WindowState = WindowState.Minimized;
        else
            Minimizing?.Invoke();
    }

    protected void CloseButton_Click(object sender, RoutedEventArgs e)
    {
        if (Closing == null)
            Application.Current.MainWindow.Close();
        else
            Closing?.Invoke();
    }

    /// <summary>
    /// Does nothing unless something subscribes.
    /// </summary>
    protected void TutorialButton_Click(object sender, RoutedEventArgs e)
    {
        TutorialClicked?.Invoke();
    }

    /// <summary>
    /// Lets the host show or hide the tutorial button.
    /// </summary>
    public void SetTutorialButtonVisibility(Visibility visibility)
    {
        TutorialButton.Visibility = visibility;
    }
}
