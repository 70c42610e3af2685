/*
 * Computes a fixed 400 by 120 rectangle once, at construction, for placing popups at the primary
 * screen's right edge, and stores it in PlacementRectangle.
 */
using System.Windows;
using System.Windows.Controls;


namespace Ixnoria.Common.GUI.Controls.Popup
{
    public partial class PopupManagerControl : UserControl
    {
        public static int POPUP_WIDTH { get; } = 400;
        public static int POPUP_HEIGHT { get; } = 120;
        public int MARGIN { get; } = 2;
        public Rect PlacementRectangle { get; private set; }

        public PopupManagerControl()
        {
            InitializeComponent();

            double screenBoundsRight = SystemParameters.PrimaryScreenWidth;
            double screenBoundsBottom = SystemParameters.PrimaryScreenHeight;
            // For example, 1080 - 1017 - 23 = 40 gives a rectangle top of 1080 - 40 = 1040.
            double fullScreenHeight = SystemParameters.PrimaryScreenHeight
                                    - SystemParameters.FullPrimaryScreenHeight
                                    - SystemParameters.WindowCaptionHeight;
            // On a screen 1920 units wide, X is 1920 - 400 - 2 = 1518, so the right edge sits
            // MARGIN inside the screen.
            Rect placementTarget = new Rect(
                screenBoundsRight - POPUP_WIDTH - MARGIN,
                screenBoundsBottom - fullScreenHeight,
                POPUP_WIDTH,
                POPUP_HEIGHT);
            PlacementRectangle = placementTarget;
        }
    }
}
