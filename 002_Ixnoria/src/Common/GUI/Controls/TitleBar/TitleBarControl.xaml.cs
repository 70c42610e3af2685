/*
 * Custom title bar for the application's main window. Its minimize, maximize and close buttons act
 * on the window directly, unless a handler is attached to the matching event, in which case they
 * only raise that event. The constructor hooks the main window's Loaded, SizeChanged and Closing
 * events, and one WindowSizeManager serves all three. On load the saved size is restored, on each
 * resize the current bounds are recorded, and on close they are written out. The maximize button's
 * icon switches between two resource images whenever the maximized state changes.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Imaging;

namespace Ixnoria.Common.GUI.Controls.TitleBar;

/// <summary>
/// Interaction logic for TitleBarControl.xaml
/// </summary>
public partial class TitleBarControl : UserControl
{
    #region Constructors

    /// <summary>
    /// Application.Current.MainWindow must already be set, because the constructor subscribes to
    /// that window's events. Both icon keys must also be reachable as resources from this control,
    /// or FindResource throws.
    /// </summary>
    public TitleBarControl()
    {
        InitializeComponent();
        this._windowSizeManager = new WindowSizeManager();
        // Starting snapshot that ChangeMaximizeButtonImage compares against to notice when the
        // state flips.
        this._isMaximized = this.IsMaximized();
        this._imageMax1 = (BitmapImage)FindResource("MaximizeWindowIcon");
        this._imageMax2 = (BitmapImage)FindResource("RestoreWindowIcon");
        Application.Current.MainWindow.Loaded += (sender, e) => this.MainWindowLoadedAction();
        Application.Current.MainWindow.SizeChanged += (sender, e) => this.ChangeMaximizeButtonImage();
        Application.Current.MainWindow.Closing += (sender, e) => this.WindowClosingAction();
    }

    #endregion Constructors

    #region Events

    /// <summary>
    /// Event appears before minimizing of control. For default minimizing, should be set to NULL. There is two ways to minimize the windown.
    /// </summary>
    public event Action? Minimizing;

    /// <summary>
    /// Event appears afeter maximizing of control. For default maximizing, should be set to NULL.
    /// </summary>
    public event Action<bool>? Maximizing;

    /// <summary>
    /// Event appears before closing control. For default closing, should be set to NULL.
    /// </summary>
    public event Action? Closing;

    public event Action? TutorialClicked;

    #endregion Events

    #region MethodHandlers

    private void MinimizeButton_Click(object sender, RoutedEventArgs e)
    {
        if (this.Minimizing is null)
        {
            Application.Current.MainWindow.WindowState = WindowState.Minimized;
        }
        else
        {
            this.Minimizing?.Invoke();
        }
    }

    private void MaximizeButton_Click(object sender, RoutedEventArgs e)
    {
        // With a handler attached, the window itself is left alone and only the flag toggles. From
        // a normal window, the first click passes true and the next passes false.
        if (this.Maximizing is not null)
        {
            this._isMaximized = !this._isMaximized;
            this.Maximizing?.Invoke(this._isMaximized);
        }
        else
        {
            Application.Current.MainWindow.WindowState = Application.Current.MainWindow.WindowState == WindowState.Maximized ? WindowState.Normal : WindowState.Maximized;
            // The flag is re-read from the window rather than negated, so it matches whatever
            // state the assignment above produced.
            this._isMaximized = this.IsMaximized();
        }
    }

    private void CloseButton_Click(object sender, RoutedEventArgs e)
    {
        if (this.Closing is null)
        {
            Application.Current.MainWindow.Close();
        }
        else
        {
            this.Closing?.Invoke();
        }
    }

    private void TutorialButton_Click(object sender, RoutedEventArgs e)
        => this.TutorialClicked?.Invoke();

    /// <summary>
    /// Restores what the last close saved. A saved maximized flag only maximizes the window and
    /// leaves the stored bounds unused; otherwise the bounds are applied to a normal window.
    /// </summary>
    private void MainWindowLoadedAction()
    {
        var ws = this._windowSizeManager.Read();

        if (ws.IsMaximized)
        {
            Application.Current.MainWindow.WindowState = WindowState.Maximized;
        }
        else
        {
            Application.Current.MainWindow.WindowState = WindowState.Normal;
            Application.Current.MainWindow.Left = ws.Left;
            Application.Current.MainWindow.Top = ws.Top;
            Application.Current.MainWindow.Width = ws.Width;
            Application.Current.MainWindow.Height = ws.Height;
        }

        // Brings the icon in line with the restored state and copies the bounds just applied back
        // into the manager.
        this.ChangeMaximizeButtonImage();
    }

    private void WindowClosingAction()
        => this._windowSizeManager.Save();

    private void ChangeMaximizeButtonImage()
    {
        // Bounds are recorded before the early return, so Save on close writes the latest size
        // even when the maximized state did not change.
        this._windowSizeManager.Height = Application.Current.MainWindow.Height;
        this._windowSizeManager.Width = Application.Current.MainWindow.Width;
        this._windowSizeManager.Left = Application.Current.MainWindow.Left;
        this._windowSizeManager.Top = Application.Current.MainWindow.Top;

        // Nothing more to do unless the state flipped since the last check.
        if (this._isMaximized == this.IsMaximized())
        {
            return;
        }

        this._isMaximized = this.IsMaximized();
        this._windowSizeManager.IsMaximized = this._isMaximized;
        var image = (System.Windows.Controls.Image)this.MaximizeButton.FindName("buttonMax");

        // A maximized window shows the restore icon; a normal window shows the maximize icon.
        if (this._isMaximized == true)
        {
            image.Source = this._imageMax2;
        }
        else
        {
            image.Source = this._imageMax1;
        }
    }

    private bool IsMaximized()
        => (Application.Current.MainWindow.WindowState == WindowState.Maximized) ? true : false;

    #endregion MethodHandlers

    #region PublicMethods

    /// <summary>
    /// Lets the host show or hide the tutorial button, whose click only raises TutorialClicked.
    /// </summary>
    public void SetTutorialButtonVisibility(Visibility visibility)
        => this.TutorialButton.Visibility = visibility;

    #endregion PublicMethods

    #region Fields

    private bool _isMaximized;

    private BitmapImage _imageMax1;
    private BitmapImage _imageMax2;
    private WindowSizeManager _windowSizeManager;
    #endregion Fields
}
