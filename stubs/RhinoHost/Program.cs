// Host runner for the RhinoCommon stand-in: RhinoHost [document.3dm] [plugin.dll]
// loads the plug-in (default: BrineRen.RhinoAddin.dll beside the runner), opens the document, raises
// Initialized and Idle; reads lines from the console: "open FILE", "exit" (or end of input), else a macro.
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;

namespace RhinoHost
{
    public static class Program
    {
        [STAThread]
        public static int Main(string[] args)
        {
            // The add-in communicator traces the port it listens on.
            Trace.Listeners.Add(new ConsoleTraceListener());
            var plugin = args.FirstOrDefault(a => a.EndsWith(".dll", StringComparison.OrdinalIgnoreCase) || a.EndsWith(".rhp", StringComparison.OrdinalIgnoreCase))
                ?? Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "BrineRen.RhinoAddin.dll");
            var document = args.FirstOrDefault(a => a != plugin);
            var host = new Host();
            new Thread(() =>
            {
                string line;
                while ((line = Console.ReadLine()) != null) host.Type(line);
                host.Type("exit");
            }) { IsBackground = true }.Start();
            host.Run(plugin, document);
            return 0;
        }
    }
}
