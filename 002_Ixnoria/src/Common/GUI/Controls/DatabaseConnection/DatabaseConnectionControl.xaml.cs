using System.Windows;
using System.Windows.Controls;



namespace Ixnoria.Common.GUI.Controls.DatabaseConnection
{
    public partial class DatabaseConnectionControl : UserControl
    {
        public DatabaseConnectionControl()
        {
            InitializeComponent();
            DataContextChanged += UserControl_DataContextChanged;
            Unloaded += UserControl_Unloaded;
        }



        /// <summary>
        /// This handler is wired in the constructor.
        /// </summary>
        private void UserControl_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
        }

        /// <summary>
        /// This handler is wired in the constructor.
        /// </summary>
        private void UserControl_Unloaded(object sender, RoutedEventArgs e)
        {
        }
    }
}
