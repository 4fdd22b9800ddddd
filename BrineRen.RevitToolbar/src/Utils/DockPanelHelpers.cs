/*
 * Hosts a web page inside a dockable Revit pane and hands it the signed-in user and the
 * communicator's port. CreateDockPanel registers a static PaneProvider, and RegisterUser and
 * CloseDocument do nothing until it exists. The provider caches the id and username and forwards
 * them to its BrowserCreator once Revit calls SetupDockablePane. BrowserCreator puts both values
 * and the port into the page URL and also exposes them to script as the ConnectionInfo host
 * object. When AddinCommunicator reports that its server started, the cached user is pushed again
 * so the page can pick up the port.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using BrineRen.Communicator;
using BrineRen.RevitCommon;
using BrineRen.RevitToolbar.Views;

namespace BrineRen.RevitToolbar.Utils
{
    /// <summary>
    /// Registers the dockable tallerex pane and passes the signed-in user on to its embedded
    /// WebView2 page.
    /// </summary>
    public class DockPanelHelpers
    {
        /// <summary>
        /// Remains null until CreateDockPanel runs, so calls to RegisterUser or CloseDocument made
        /// earlier are silently dropped.
        /// </summary>
        private static PaneProvider _provider;
        public static readonly Guid PaneGuid = new Guid("C506135E-B858-4CA2-8A63-D7BF2ACBBD9F");
        
        private static readonly string _webView2DockPanelName = "TalleRex";

        public static void CreateDockPanel(IUIControlledApplication app)
        {
            _provider = new PaneProvider();
            app.RegisterDockablePane(Entry.Revit.DockablePaneId.New(PaneGuid), _webView2DockPanelName, _provider);
        }

        public static void RegisterUser(string loginUserId, string adskUsername) 
        {
            _provider?.UpdateUser(loginUserId, adskUsername);
        }

        public static void CloseDocument()
        {
            _provider?.Dispose();
        }

        public class PaneProvider : IDockablePaneProvider
        {
            private string _id;
            private string _username;
            private BrowserCreator _browser;
            public PaneProvider()
            {
                // The server start may come after the user was registered. Re-sending the cached
                // values lets BrowserCreator reload once a positive port exists.
                AddinCommunicator.Instance.OnServerStarted += (object sender, EventArgs e) => 
                {
                    _browser?.UpdateUser(_id, _username);
                };
            }

            /// <summary>
            /// Revit calls this when it needs the pane. Only then does a BrowserCreator exist, so
            /// UpdateUser calls made earlier just cache their values here.
            /// </summary>
            public void SetupDockablePane(IDockablePaneProviderData data)
            {
                _browser = new BrowserCreator();
                data.FrameworkElementCreator = _browser;
            }

            public void UpdateUser(string id, string username) 
            {
                _id = id;
                _username = username;
                _browser?.UpdateUser(id, username);
            }

            public void Dispose() 
            {
                // Disposes only the WebView control. The provider stays registered and keeps its
                // event subscription.
                _browser?.Win?.webView?.Dispose();
            }
        }

        internal class BrowserCreator : IFrameworkElementCreator
        {
            public WebViewPage Win;
            private string _id;
            private string _username;
            public FrameworkElement CreateFrameworkElement()
            {
                var port = AddinCommunicator.Instance.Port;

                // _id and _username may still be null here if no user was registered yet, giving
                // empty query values that a later UpdateUser replaces. The values are inserted
                // as-is, without URL encoding.
                string url = String.Format("{0}?embedded=true&port={1}&id={2}&username={3}", Utilities.BetaUrl, port, _id, _username);
                Win = new WebViewPage
                {
                    webView =
                    {
                        Source = new Uri(url),
                        ZoomFactor = 0.8
                    }
                };

                SetupConnection(_id, port, _username);

                return Win;
            }

            public void UpdateUser(string id, string username)
            {
                _id = id;
                _username = username;

                var port = AddinCommunicator.Instance.Port;
                // Reload only when the page exists and the id, the username and a positive port are
                // all present; otherwise the values are just stored for CreateFrameworkElement.
                if (Win == null || string.IsNullOrEmpty(_id) || string.IsNullOrEmpty(_username) || port <= 0) return;

                Win.webView.Source = new Uri(String.Format("{0}?embedded=true&port={1}&id={2}&username={3}", Utilities.BetaUrl, port, id, username));
                Win.webView.ZoomFactor = 0.8;

                // Re-registers the host object so script sees the new user, not the values
                // captured when the page was created.
                SetupConnection(id, port, username);
            }

            /// <summary>
            /// async void means the caller cannot await this method or observe its exceptions.
            /// Awaiting EnsureCoreWebView2Async is required, because CoreWebView2 is null until
            /// initialization finishes.
            /// </summary>
            public async void SetupConnection(string id, int port, string username)
            {
                await Win.webView.EnsureCoreWebView2Async();
                Win.webView.CoreWebView2.AddHostObjectToScript("connection_info", new ConnectionInfo(id, port, username));
            }
        }
    }

    /// <summary>
    /// COM visibility lets WebView2 expose an instance to page script as a host object. Script then
    /// reads the values through the public fields or the getters.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    public class ConnectionInfo
    {
        public string Id;
        public int Port;
        public string Username;

        public ConnectionInfo(string Id, int aPort, string aUsername)
        {
            this.Id = Id;
            this.Port = aPort;
            this.Username = aUsername;
        }
        public string GetId()
        {
            return Id;
        }

        public int GetPort()
        {
            return Port;
        }

        public string GetUsername()
        {
            return Username;
        }

    }
}
