/*
 * Code-behind for two identification user controls; each constructor only loads its XAML-defined
 * layout through InitializeComponent and adds no other logic.
 */
using System.Windows.Controls;


namespace Ixnoria.Common.GUI.Controls.Identyfication
{
    public partial class IdentyficationControl : UserControl
    {
        public IdentyficationControl()
        {
            InitializeComponent();
        }
    }

    public partial class IdentyficationControlElement : UserControl
    {
        public IdentyficationControlElement()
        {
            InitializeComponent();
        }
    }
}
