using System.Windows;
using System.Windows.Controls;

namespace Ixnoria.Launcher.GUI.Views;

/// <summary>
/// Interaction logic for UnhandledExceptionView.xaml
/// </summary>
public partial class UnhandledExceptionView : UserControl
{
    public UnhandledExceptionView()
    {
        // Loads the markup, which holds only an empty grid.
        InitializeComponent();
    }
}
