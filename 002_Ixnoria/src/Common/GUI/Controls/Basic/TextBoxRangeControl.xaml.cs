/*
 * Code-behind for a user control that adds no logic of its own beyond loading its XAML layout in
 * the constructor.
 */
using System.CodeDom.Compiler;
using System.Windows;
using System.Windows.Controls;
using Ixnoria.Common.GUI.Helpers;

namespace Ixnoria.Common.GUI.Controls.Basic
{
    /// <summary>
    /// Interaction logic for TextBoxRangeControl.xaml
    /// </summary>
    public partial class TextBoxRangeControl : UserControl
    {
        public TextBoxRangeControl()
        {
            InitializeComponent();
        }
    }
}
