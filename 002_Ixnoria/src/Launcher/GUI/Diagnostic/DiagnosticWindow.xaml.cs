using System.Windows;

namespace Ixnoria.Launcher.GUI.Diagnostic;

public partial class DiagnosticWindow : Window
{
    public DiagnosticWindow()
    {
        // Loads the XAML layout. DiagnosticWindowManager sets the DataContext.
        InitializeComponent();
    }
}
