// Host runner for the Revit API stand-in: the program. Loads the add-ins of the manifest, opens the
// model given, then runs typed lines (see Host.Execute) and raises Idling between them until quit.
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Threading;

namespace RevitHost
{
    public static class Program
    {
        private const int IdleMs = 100;

        /// <summary>Usage: RevitHost.exe [-addin MANIFEST] [MODEL]; the manifest defaults to BrineRen.RevitToolbar.addin beside the runner.</summary>
        public static int Main(string[] args)
        {
            var manifest = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "BrineRen.RevitToolbar.addin");
            string model = null;
            for (var i = 0; i < args.Length; i++)
            {
                if (args[i] == "-addin" && i + 1 < args.Length) manifest = args[++i];
                else model = args[i];
            }

            var host = new Host(Console.Out);
            host.Load(manifest);
            if (model != null) host.Execute("open " + model);

            var lines = new BlockingCollection<string>();
            new Thread(() =>
            {
                string line;
                while ((line = Console.ReadLine()) != null) lines.Add(line);
                lines.Add("quit");
            }) { IsBackground = true }.Start();

            while (true)
            {
                if (lines.TryTake(out var line, IdleMs))
                {
                    try
                    {
                        if (!host.Execute(line)) break;
                    }
                    catch (Exception ex)
                    {
                        Console.WriteLine("error: " + ex.GetBaseException().Message);
                    }
                }

                host.UIApplication.RaiseIdling();
            }

            host.Shutdown();
            return 0;
        }
    }
}
