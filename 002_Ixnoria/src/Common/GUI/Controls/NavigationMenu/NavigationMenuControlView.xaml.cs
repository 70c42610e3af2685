/*
 * Code-behind for the navigation menu view; its constructor only loads the XAML-defined layout
 * through InitializeComponent.
 */
using System.Windows.Controls;


using System.Windows;


namespace Ixnoria.Common.GUI.Controls.NavigationMenu
{
    /// <summary>
    /// Widok Menu Nawigacyjnego
    /// </summary>
    public partial class NavigationMenuControlView : UserControl
    {
        public NavigationMenuControlView()
        {
            InitializeComponent();
        }
    }
}
