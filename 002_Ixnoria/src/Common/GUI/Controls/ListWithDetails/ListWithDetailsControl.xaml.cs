/*
 * Code-behind for a general list view control; its constructor only loads the XAML-defined layout
 * through InitializeComponent.
 */
using System.Windows;
using System.Windows.Controls;



namespace Ixnoria.Common.GUI.Controls.ListWithDetails
{
    /// <summary>
    /// Widok ogólnej listy
    /// </summary>
    public partial class ListWithDetailsControl : UserControl
    {
        public ListWithDetailsControl()
        {
            InitializeComponent();
        }
    }
}
