using System.Windows;
using System.Windows.Controls;



namespace Ixnoria.Common.GUI.Controls.DatabaseConnection
{
    public partial class DatabaseConnectionControl : UserControl
    {
        public DatabaseConnectionControl()
        {
            InitializeComponent();
        }



        /// <summary>
        /// This handler is wired in the XAML, so removing it also requires editing the XAML.
        /// </summary>
        private void UserControl_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
        }

        /// <summary>
        /// This handler is wired in the XAML through the Unloaded attribute.
        /// </summary>
        private void UserControl_Unloaded(object sender, RoutedEventArgs e)
        {
        }
    }
}
