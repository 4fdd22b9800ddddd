using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Ipc;
using BrineRen.RevitToolbar.Utils;
using BrineRen.SelroMex.Abstract;

namespace BrineRen.RevitToolbar
{
    /// <summary>
    /// Client of the companion app for Revit: finds, starts and brings forward the app, and
    /// connects to its IPC server in the current Windows session.
    /// </summary>
    public static class UnifiClient
    {
        private static IUnifiServer _server;
        private static bool _connected;

        [DllImport("user32.dll")]
        private static extern bool SetForegroundWindow(IntPtr hWnd);

        [DllImport("user32.dll")]
        private static extern bool EnableWindow(IntPtr hWnd, bool enable);

        public static string ApplicationName => "Revit";

        /// <summary>
        /// The session id the companion app handed out at registration; Guid.Empty until then.
        /// </summary>
        public static Guid SessionId { get; private set; }

        public static bool IsUnifiInstalled => File.Exists(Path.Combine(Utilities.DiscoverApplicationPath, "Unifi.exe"));

        /// <summary>
        /// Only an instance in the current Windows session counts.
        /// </summary>
        public static bool IsUnifiRunning
        {
            get
            {
                var sessionId = Process.GetCurrentProcess().SessionId;
                return Process.GetProcessesByName("Unifi").Count(p => p.SessionId == sessionId) +
                       Process.GetProcessesByName("Unifi.vshost").Length > 0;
            }
        }

        public static bool IsUserLoggedIn => GetServer() != null && _connected && _server.IsUserLoggedIn();

        public static void StartApp()
        {
            if (!IsUnifiInstalled)
                return;
            Process.Start(Path.Combine(Utilities.DiscoverApplicationPath, "Unifi.exe"), Utilities.IsAdminInstall ? "-admin -fromaddin" : "-fromaddin");
        }

        /// <summary>
        /// Drops the server, so that the next GetServer connects and registers again.
        /// </summary>
        public static void ReRegister()
        {
            _server = null;
        }

        /// <summary>
        /// Connects once and registers this add-in; later calls return the same server until a
        /// call fails. Returns null when the companion app can't be reached.
        /// </summary>
        public static IUnifiServer GetServer()
        {
            if (_server != null && _connected)
            {
                return _server;
            }

            try
            {
                var connectionName = $"Unifi{Process.GetCurrentProcess().SessionId}";
                if (ChannelServices.RegisteredChannels.All(c => c.ChannelName != connectionName))
                {
                    ChannelServices.RegisterChannel(new IpcClientChannel(connectionName, new BinaryClientFormatterSinkProvider()), false);
                }

                _server = (IUnifiServer)RemotingServices.Connect(typeof(IUnifiServer), $"ipc://{connectionName}/UnifiServer");
                SessionId = _server.Register(ApplicationName, Process.GetCurrentProcess().Id);
                _connected = true;
            }
            catch
            {
                _server = null;
                _connected = false;
            }

            return _server;
        }

        /// <summary>
        /// Asks the companion app to download the company's shared parameter file for this
        /// session; it answers with a command carrying the file name.
        /// </summary>
        public static void UpdateSharedParameterFile()
        {
            GetServer()?.UpdateSharedParameterFile(SessionId);
        }

        /// <summary>
        /// Brings the companion app's window to the foreground, when it runs and has a window.
        /// </summary>
        public static void ActivateUnifi()
        {
            if (!IsUnifiRunning)
            {
                return;
            }

            var process = Process.GetProcessesByName("Unifi").Concat(Process.GetProcessesByName("Unifi.vshost")).First();
            if (process.MainWindowHandle != IntPtr.Zero)
            {
                SetForegroundWindow(process.MainWindowHandle);
            }
        }

        /// <summary>
        /// Locks mouse and keyboard input to the Revit window while queued steps post commands.
        /// </summary>
        public static void LockRevit() => EnableRevitWindow(false);

        public static void UnlockRevit() => EnableRevitWindow(true);

        private static void EnableRevitWindow(bool enable)
        {
            var hWnd = Process.GetCurrentProcess().MainWindowHandle;
            if (hWnd != IntPtr.Zero)
            {
                EnableWindow(hWnd, enable);
            }
        }
    }
}
