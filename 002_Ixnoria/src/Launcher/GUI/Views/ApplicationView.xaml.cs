/*
 * Code-behind for a user control with a settings popup that opens beside its parent window: to the
 * right if it fits, otherwise to the left. The popup follows the window when it moves. It closes
 * when the window is hidden or minimized and reopens when the window comes back. The border edge
 * facing the window is kept square. `UserControl_Loaded` stores the window in `_parentWindow`,
 * which every window handler reads. `_configPopupLastIsOpenState` records whether the popup was
 * open so it can be restored.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;

namespace Ixnoria.Launcher.GUI.Views
{
    public partial class ApplicationView : UserControl
    {
        private Window _parentWindow;
        private bool _configPopupLastIsOpenState;

        public ApplicationView()
        {
            InitializeComponent();
            // WPF tries the placements from `PlacePopup` in order and uses the first that fits on
            // screen.
            ConfigPopup.CustomPopupPlacementCallback = new CustomPopupPlacementCallback(PlacePopup);
            // `_parentWindow` stays null until Loaded, so `?.` skips activation for clicks before
            // then.
            ConfigPopup.PreviewMouseDown += (s, e) => _parentWindow?.Activate();
        }

        public CustomPopupPlacement[] PlacePopup(System.Windows.Size popupSize, System.Windows.Size targetSize, System.Windows.Point offset)
        {
            // An X equal to the target width puts the popup's left edge on the target's right
            // edge: a 200-wide target gives X=200. A Y of -1 lifts the popup one pixel.
            var rightPlacement = new CustomPopupPlacement(new System.Windows.Point(targetSize.Width, -1), PopupPrimaryAxis.Horizontal);
            // The fallback sets X to minus the popup width, so a 300-wide popup sits at X=-300 and
            // its right edge meets the target's left edge.
            var leftPlacement = new CustomPopupPlacement(new System.Windows.Point(-popupSize.Width, -1), PopupPrimaryAxis.Horizontal);
            return new[] { rightPlacement, leftPlacement };
        }

        private void ParentWindow_LocationChanged(object sender, EventArgs e)
        {
            // Changing the offset and setting it back makes the popup recompute its position and
            // follow the moved window. The net offset is unchanged.
            ConfigPopup.HorizontalOffset += 0.01;
            ConfigPopup.HorizontalOffset -= 0.01;
            
            CorrectBorder();
        }

        private void CorrectBorder()
        {
            if (PopupBorder?.IsVisible == false)
                return;

            System.Windows.Point parentWindowLocation = _parentWindow.PointToScreen(new System.Windows.Point(0, 0));

            // If the border starts right of the window's origin, the popup is on the right side.
            // Its left edge is then dropped and only its right corners are rounded. The else
            // branch mirrors this for the left side.
            if (PopupBorder.PointToScreen(new System.Windows.Point(0, 0)).X > parentWindowLocation.X)
            {
                PopupBorder.BorderThickness = new Thickness(0, 1, 1, 1);
                PopupBorder.CornerRadius = new CornerRadius(0, 15, 15, 0);
            }
            else
            {
                PopupBorder.BorderThickness = new Thickness(1, 1, 0, 1);
                PopupBorder.CornerRadius = new CornerRadius(15, 0, 0, 15);
            }
        }

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            // Every window handler reads `_parentWindow`, so they all depend on this assignment.
            _parentWindow = Window.GetWindow(this);
            _parentWindow.LocationChanged += ParentWindow_LocationChanged;
            _parentWindow.StateChanged += ParentWindow_StateChanged;
            _parentWindow.Deactivated += ParentWindow_Deactivated;
            _parentWindow.Activated += ParentWindow_Activated;
        }

        private void ParentWindow_Deactivated(object sender, EventArgs e)
        {
            // While the window is inactive, the popup shows a full, fully rounded border.
            // `CorrectBorder` squares it again on activation.
            PopupBorder.BorderThickness = new Thickness(1);
            PopupBorder.CornerRadius = new CornerRadius(15);

            //Zatrzymywanie popupa po deaktywacji
            if (_parentWindow.Visibility == Visibility.Hidden)
            {
                // The open state is saved only when the window is hidden, before the popup is
                // closed.
                if (ConfigPopup.IsOpen)
                    _configPopupLastIsOpenState = true;
                else
                    _configPopupLastIsOpenState = false;

                ConfigPopup.IsOpen = false;
            }
        }

        private void ParentWindow_Activated(object sender, EventArgs e)
        {
            CorrectBorder();

            //Przywracanie popupa po aktywacji
            if (_parentWindow.Visibility == Visibility.Visible && _configPopupLastIsOpenState)
            {
                // The flag is cleared after reopening, so a later activation does not reopen a
                // popup the user has closed.
                ConfigPopup.IsOpen = true;
                _configPopupLastIsOpenState = false;
            }
        }

        private void ParentWindow_StateChanged(object sender, EventArgs e)
        {
            //Zatrzymywanie popupa po zminimalizowaniu okna
            if (_parentWindow.WindowState == WindowState.Minimized)
            {
                if (ConfigPopup.IsOpen)
                    _configPopupLastIsOpenState = true;
                else
                    _configPopupLastIsOpenState = false;

                ConfigPopup.IsOpen = false;
            }

            //Przywracanie popupa po przywróceniu okna
            if (_parentWindow.WindowState == WindowState.Normal && _configPopupLastIsOpenState)
            {
                // Only `Normal` restores the popup; `Maximized` leaves the flag set.
                // `CorrectBorder` runs after reopening so the edge facing the window is squared
                // again.
                ConfigPopup.IsOpen = true;
                _configPopupLastIsOpenState = false;
                CorrectBorder();
            }
        }

        private void PopupBorder_MouseDown(object sender, MouseButtonEventArgs e)
        {
            // `DragMove` needs the left button held down, so other buttons are ignored.
            if (e.ChangedButton == MouseButton.Left)
                _parentWindow.DragMove();
        }
    }
}
