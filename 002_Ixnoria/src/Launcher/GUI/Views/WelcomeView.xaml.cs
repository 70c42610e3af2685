/*
 * Replaces the start-tutorial button with the account and login buttons, either on click or when
 * the hosting main window reports that the tutorial started; loading subscribes to that report.
 */
using System.Windows;
using System.Windows.Controls;
using Ixnoria.Launcher.Core.View;

namespace Ixnoria.Launcher.GUI.Views;

/// <summary>
/// Interaction logic for WelcomeView.xaml
/// </summary>
public partial class WelcomeView : UserControl
{
    public WelcomeView()
    {
        InitializeComponent();
    }

    /// <summary>
    /// Set only around the event-driven call, so a tutorial the window started is not reported back
    /// to it.
    /// </summary>
    private bool _invokedByEvent = false;

    private void Mv_TutorialStarted()
    {
        _invokedByEvent = true;
        this.Button_Click(this, new());
        _invokedByEvent = false;
    }

    private void Button_Click(object sender, RoutedEventArgs e)
    {
        this.startTutorialButton.Visibility = Visibility.Collapsed;
        this.createAccountButton.Visibility = Visibility.Visible;
        this.loginButton.Visibility = Visibility.Visible;
        if (Window.GetWindow(this) is MainWindow mv)
        {
            // Unsubscribes after the first swap, whether from a click or the event.
            mv.TutorialStarted -= Mv_TutorialStarted;
            if (!_invokedByEvent)
                mv.TitleBar_TutorialClicked();
        }
    }

    private void UserControl_Loaded(object sender, RoutedEventArgs e)
    {
        if (Window.GetWindow(this) is MainWindow mv)
        {
            mv.TutorialStarted += Mv_TutorialStarted;
        }
    }
}
