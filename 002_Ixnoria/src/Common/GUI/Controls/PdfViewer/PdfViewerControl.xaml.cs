/*
 * Hosts a WebView2 control, starting its core asynchronously during construction and then setting
 * the profile's preferred colour scheme to light.
 */
using System.Threading.Tasks;
using System.Windows.Controls;

using Microsoft.Web.WebView2.Core;

namespace Ixnoria.Common.GUI.Controls.PdfViewer
{
    public partial class PdfViewerControl : UserControl
    {
        public PdfViewerControl()
        {
            InitializeComponent();
            InitializeWebView();
        }

        private async Task InitializeWebView()
        {
            // CoreWebView2 stays null until this await completes, so the profile setting must
            // follow it.
            await webView.EnsureCoreWebView2Async();
            webView.CoreWebView2.Profile.PreferredColorScheme = CoreWebView2PreferredColorScheme.Light;
        }
    }
}
