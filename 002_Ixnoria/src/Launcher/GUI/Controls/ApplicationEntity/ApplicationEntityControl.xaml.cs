/*
 * Code-behind that only loads the control's XAML layout through InitializeComponent.
 */
using System.Windows.Controls;
using Ixnoria.Common.Log;
using Ixnoria.Launcher.GUI.Services;

namespace Ixnoria.Launcher.GUI.Controls.ApplicationEntity;

public partial class ApplicationEntityControl : UserControl
{
    public ApplicationEntityControl()
    {
        InitializeComponent();
    }
}
