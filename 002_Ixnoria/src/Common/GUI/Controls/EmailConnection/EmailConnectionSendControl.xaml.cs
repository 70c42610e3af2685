using System.Windows.Controls;



namespace Ixnoria.Common.GUI.Controls.EmailConnection
{
    /// <summary>
    /// Logika interakcji dla klasy EmailConnectionSendControl.xaml
    /// </summary>
    public partial class EmailConnectionSendControl : UserControl
    {
        /// <summary>
        /// The send settings view is defined entirely in XAML.
        /// </summary>
        public EmailConnectionSendControl()
        {
            InitializeComponent();
        }
    }
}
