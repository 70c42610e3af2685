/*
 * Code-behind for a progress bar user control; its constructor only builds the content defined in
 * the XAML.
 */
using System.Windows;
using System.Windows.Controls;


namespace Ixnoria.Common.GUI.Controls.Progressbar;

/// <summary>
/// Interaction logic for ProgressbarControl.xaml
/// </summary>
public partial class ProgressbarControl : UserControl
{
    #region Constructors

    public ProgressbarControl()
    {
        InitializeComponent();
    }

    #endregion Constructors
}
