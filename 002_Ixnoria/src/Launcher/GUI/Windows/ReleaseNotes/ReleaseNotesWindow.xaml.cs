/*
 * Window for release notes whose custom title bar's minimize and close events are forwarded to the
 * window itself.
 */
using Ixnoria.Common.GUI.Controls.TitleBar;
using Ixnoria.Common.Log;
using System.Windows;

namespace Ixnoria.Launcher.GUI.Windows.ReleaseNotes
{
    public partial class ReleaseNotesWindow : Window, ILoggable
    {
        public ReleaseNotesWindow()
        {
            InitializeComponent();
            // `titleBar` is created by `InitializeComponent`, so the handlers are attached only
            // after that call.
            titleBar.Minimizing += TitleBar_Minimizing;
            titleBar.Closing += TitleBar_Closing;
        }

        private void TitleBar_Minimizing()
        {
            WindowState = WindowState.Minimized;
        }

        private void TitleBar_Closing()
        {
            Close();
        }
    }
}
