using System;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Timers;
using BrineRen.MicroStationSelectSeries.Utils;
using BrineRen.SelroMex.Abstract;
using Path = System.IO.Path;

namespace BrineRen.MicroStationSelectSeries
{
    public static class UnifiClient
    {
        private const string registrySubkeyFormat = @"SOFTWARE\BrineRen\{0}\";
        private static readonly string _programFilesPath;
        private static readonly string _programDataPath;
        private static Timer _pingTimer;
        private static IUnifiServer _server;
        private static bool _connected;
        private static readonly string _projectTitle;
        private static bool firstPass;

        /// <summary>
        /// Brings UNIFI application window to the foreground.
        /// </summary>
        /// <param name="hWnd">The window handle which is to be shown.</param>
        /// <returns>TRUE on success, FALSE on failure</returns>
        [DllImport("user32.dll")]
        static extern bool SetForegroundWindow(IntPtr hWnd);

        static UnifiClient()
        {
            _programFilesPath = Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles); // C:\Program Files\
            _programDataPath = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData); // C:\ProgramData
            _projectTitle = "";
            firstPass = true;
        }

        /// <summary>
        /// The UNIFI packaging allows different versions of UNIFI to be named, so that multiple versions can be installed and used in parallel.
        /// The version name is read from the application settings.  If it is not set, it will check for a UnifiVersion.ivl file placed in
        /// the same location as this add-in's assembly.
        /// If neither is set, the default "Unifi" is used.
        /// </summary>
        private static string UnifiVersionName
        {
            get
            {
                string result = ConfigurationManager.AppSettings["UnifiVersionName"];
                if (string.IsNullOrEmpty(result))
                {
                    try
                    {
                        string location = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                        if (location != null)
                        {
                            string ivlPath = Path.Combine(location, "UnifiVersion.ivl");
                            if (File.Exists(ivlPath))
                            {
                                result = File.ReadAllText(ivlPath).Trim();
                            }
                        }
                    }
                    catch
                    {
                    }
                }

                if (string.IsNullOrEmpty(result))
                {
                    result = "Unifi";
                }

                return result;
            }
        }

        private static bool IsAdminInstall
        {
            get
            {
                var location = Assembly.GetExecutingAssembly().Location;
                return location.StartsWith(_programFilesPath) || location.StartsWith(_programDataPath);
            }
        }

        // This is the top level directory of the actual UNIFI application, which lives in a nested directory
        // of versioned subfolders. This is nested one level deeper
        private static string UnifiDirectory
        {
            get
            {
                string basePath = IsAdminInstall ? Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles) : Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Programs");
                basePath = Path.Combine(basePath, "BrineRen " + UnifiVersionName);
                basePath = Path.Combine(basePath, UnifiVersionName);
                return ReadRegistryValue("UnifiInstallDir", basePath);
            }
        }

        /// <summary>
        /// Gets the UNIFI application directory.
        /// </summary>
        /// <returns>Directory containing Unifi.exe</returns>
        internal static string DiscoverApplicationPath => UnifiDirectory;

        internal static bool IsUnifiInstalled => File.Exists(Path.Combine(DiscoverApplicationPath, "Unifi.exe"));
        public static string ApplicationName => "MicroStation V8i";
        internal static Guid SessionId { get; private set; }

        /// <summary>
        /// Checks if UNIFI processes are running in the current user session.
        /// </summary>
        /// <returns>True is UNIFI is running, false otherwise</returns>
        internal static bool IsUnifiRunning
        {
            get
            {
                // hack. We don't allow multiple connections to UNIFI, so we can just check
                // if any process is running
                var sessionId = Process.GetCurrentProcess().SessionId;
                var processCount = Process.GetProcessesByName("Unifi").Count(p => p.SessionId == sessionId);
                int debugCount = 0;
                debugCount = Process.GetProcessesByName("Unifi.vshost").Count();
                return (processCount + debugCount) > 0;
            }
        }

        internal static bool IsUserLoggedIn => _server != null && _connected && _server.IsUserLoggedIn();

        private static void _pingTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            if (_connected)
            {
                try
                {
                    _server.Ping();
                }
                catch
                {
                    _pingTimer.Stop();
                    _server = null;
                    _connected = false;
                }
            }
        }

        /// <summary>
        /// Read an installation value from the registry. It searches the versioned subkey under:
        ///
        /// HKEY_CURRENT_USER
        /// HKEY_LOCAL_MACHINE
        ///
        /// The given default value is then attempted to be written into HKEY_CURRENT_USER
        /// </summary>
        /// <param name="key">The registry key to read from</param>
        /// <param name="defaultValue">The value to default to</param>
        /// <returns>The value of the key</returns>
        private static string ReadRegistryValue(string key, string defaultValue)
        {
            var versionName = UnifiVersionName;
            var subkeyName = string.Format(registrySubkeyFormat, versionName);
            var userKey = RegistryExtensions.OpenBaseKey(Microsoft.Win32.RegistryHive.CurrentUser, RegistryExtensions.RegistryHiveType.X86);
            userKey = userKey.OpenSubKey(subkeyName);

            if (userKey != null)
            {
                // User installation
                var userValue = userKey.GetValue(key);
                if (userValue != null)
                    return userValue.ToString();
            }

            var machineKey = RegistryExtensions.OpenBaseKey(Microsoft.Win32.RegistryHive.LocalMachine, RegistryExtensions.RegistryHiveType.X86);
            machineKey = machineKey?.OpenSubKey(subkeyName);

            if (machineKey != null)
            {
                // Admin Install
                var machineValue = machineKey.GetValue(key);
                if (machineValue != null)
                    return machineValue.ToString();
            }

            // value does not exist, lets just write the default value to the UserKey
            userKey = RegistryExtensions.OpenBaseKey(Microsoft.Win32.RegistryHive.CurrentUser, RegistryExtensions.RegistryHiveType.X86);
            userKey = userKey.CreateSubKey(subkeyName);
            userKey?.SetValue(key, defaultValue);
            return defaultValue;
        }

        /// <summary>
        /// Opens the UNIFI application in the user's desktop session.
        /// </summary>
        internal static void StartApp()
        {
            if (!IsUnifiInstalled)
                return;
            Process.Start(Path.Combine(DiscoverApplicationPath, "Unifi.exe"), IsAdminInstall ? "-admin -fromaddin" : "-fromaddin");
        }

        internal static void ReRegister()
        {
            _server = null;
        }

        /// <summary>
        /// Get the UNIFI server.
        /// </summary>
        /// <returns></returns>
        internal static IUnifiServer GetServer()
        {
            if (_server != null && _connected)
            {
                return _server;
            }

            try
            {
                string connectionName = string.Format("Unifi{0}", Process.GetCurrentProcess().SessionId);
                if (System.Runtime.Remoting.Channels.ChannelServices.RegisteredChannels.All(c => c.ChannelName != connectionName))
                {                     // No connections to UNIFI should exist yet. Register on connection channel
                    System.Runtime.Remoting.Channels.ChannelServices.RegisterChannel(new System.Runtime.Remoting.Channels.Ipc.IpcClientChannel(connectionName, new System.Runtime.Remoting.Channels.BinaryClientFormatterSinkProvider()), false);
                }

                _server = (IUnifiServer)System.Runtime.Remoting.RemotingServices.Connect(typeof(IUnifiServer), "ipc://" + connectionName + "/UnifiServer");
                SessionId = _server.Register(ApplicationName, Process.GetCurrentProcess().Id);
                _connected = true;
            }
            catch
            {
                _server = null;
            }
            return _server;
        }

        internal static void UpdateServerProjectName(string prjName)
        {
            if (_projectTitle != prjName && _server != null && _connected)
            {
                _server.UpdateSessionProjectName(prjName, SessionId, null);
            }
        }

        internal static void UpdateSessionProjectInformation(Dictionary<string, string> prjInfo)
        {
            if (_server != null && _connected)
                _server.UpdateSessionProjectInformation(prjInfo, SessionId);
        }

        /// <summary>
        /// Brings UNIFI application to the foreground.
        /// </summary>
        /// <returns></returns>
        internal static void ActivateUnifi()
        {
            if (!IsUnifiRunning)
            {
                return;
            }
            try
            {
                SetForegroundWindow(Process.GetProcessesByName("Unifi")[0].MainWindowHandle);
            }
            catch
            {
                // For development, if using vshost.
                SetForegroundWindow(Process.GetProcessesByName("Unifi.vshost")[0].MainWindowHandle);
            }
        }
    }
}
