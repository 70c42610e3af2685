/*
 * Code-behind for a view that only loads its XAML-defined layout.
 */
using System.Windows.Controls;

namespace Ixnoria.Launcher.GUI.Views
{
    public partial class RequirementsNotMetView : UserControl
    {
        public RequirementsNotMetView()
        {
            InitializeComponent();
        }           
    }
}
