/*
 * Window bound to a caller-supplied view model. Its custom title bar's minimize and close events
 * are forwarded to the window itself.
 */
using System.Windows;
using Ixnoria.Common.GUI.Controls.TitleBar;
using Ixnoria.Common.Shared.Behaviours.ViewModels;

namespace Ixnoria.Launcher.GUI.Windows
{
	public partial class AdvertisementWindow : Window
	{
		public AdvertisementWindow(ViewModelBase viewModel)
		{
			InitializeComponent();
			// Any bindings in the window resolve against the view model passed in here.
			DataContext = viewModel;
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
