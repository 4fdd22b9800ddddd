using System.Windows.Controls;
using Microsoft.Web.WebView2.Wpf;

namespace BrineRen.RevitToolbar.Views
{
    /// <summary>
    /// The content of the dockable pane: one WebView2 browser filling it.
    /// </summary>
    public class WebViewPage : UserControl
    {
        public WebView2 webView = new WebView2();

        public WebViewPage()
        {
            Content = webView;
        }
    }
}
