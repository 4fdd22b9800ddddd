// Replacement for the companion desktop app's start (Unifi.exe): records its install place where
// the add-ins look for it (HKCU\SOFTWARE\BrineRen\Unifi\UnifiInstallDir), publishes the
// IUnifiServer object and reads typed commands from the console. "-install" only records the place.
using System;
using System.IO;
using System.Linq;
using System.Threading;
using Microsoft.Win32;

namespace BrineRen.Unifi
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            var folder = AppDomain.CurrentDomain.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar);
            using (var key = Registry.CurrentUser.CreateSubKey(@"SOFTWARE\BrineRen\Unifi"))
                key.SetValue("UnifiInstallDir", folder);
            if (args.Contains("-install")) return 0;

            var server = new UnifiServer(Console.Out, Path.Combine(folder, "Uploads"));
            server.Publish(UnifiServer.PortName);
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
