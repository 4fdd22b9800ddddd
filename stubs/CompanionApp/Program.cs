// Replacement for the companion desktop app's start (Unifi.exe): records its install place where
// the add-ins look for it (HKCU\SOFTWARE\BrineRen\Unifi\UnifiInstallDir), publishes the
// IUnifiServer object and reads typed commands from the console. "-install" only records the place;
// a start while one runs says so and exits.
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using Microsoft.Win32;

namespace BrineRen.Unifi
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            // The running executable's folder: the assembly's, or, bundled into a native Unifi.exe
            // (whose assembly has no path of its own), the executable's.
            var entry = Assembly.GetEntryAssembly().Location;
            var folder = Path.GetDirectoryName(Path.IsPathRooted(entry) ? entry : Process.GetCurrentProcess().MainModule.FileName);
            using (var key = Registry.CurrentUser.CreateSubKey(@"SOFTWARE\BrineRen\Unifi"))
                key.SetValue("UnifiInstallDir", folder);
            if (args.Contains("-install")) return 0;

            var server = new UnifiServer(Console.Out, Path.Combine(folder, "Uploads"));
            try
            {
                server.Publish(UnifiServer.PortName);
            }
            catch (Exception)
            {
                // The port is taken: the app runs once.
                Console.WriteLine("The companion app is already running.");
                return 0;
            }
            Console.WriteLine($"Unifi replacement serving ipc://{UnifiServer.PortName}/UnifiServer; type help");
            string line;
            while ((line = Console.ReadLine()) != null)
            {
                if (line.Trim() == "quit") return 0;
                Console.WriteLine(server.Execute(line));
            }

            // Started without a console (e.g. by an add-in): serve until the process is ended.
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }
    }
}
