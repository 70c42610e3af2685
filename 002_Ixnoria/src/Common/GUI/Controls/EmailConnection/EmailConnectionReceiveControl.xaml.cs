using System.Windows.Controls;


namespace Ixnoria.Common.GUI.Controls.EmailConnection
{
    /// <summary>
    /// Logika interakcji dla klasy EmailConnectionReceiveControl.xaml
    /// </summary>
    public partial class EmailConnectionReceiveControl : UserControl
    {
        /// <summary>
        /// The receive settings view is defined entirely in XAML.
        /// </summary>
        public EmailConnectionReceiveControl()
        {
            InitializeComponent();
        }
    }
}
