/*
 * Code-behind for a view that only loads its XAML layout.
 */
using System.Windows.Controls;

namespace Ixnoria.Launcher.GUI.Views
{
    public partial class RegistryView : UserControl
    {
        public RegistryView()
        {
            InitializeComponent();
        }
    }
}
