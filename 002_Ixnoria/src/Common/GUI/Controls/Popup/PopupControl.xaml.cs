using System.Windows;
using System.Windows.Controls;


namespace Ixnoria.Common.GUI.Controls.Popup;

/// <summary>
/// Interaction logic for PopupControl.xaml
/// </summary>
public partial class PopupControl : UserControl
{
    /// <summary>
    /// Only loads its XAML; there is no behaviour of its own.
    /// </summary>
    public PopupControl()
    {
        this.InitializeComponent();
    }
}
