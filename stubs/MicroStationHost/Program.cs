// Host runner for the MicroStation stand-in: MicroStationHost [NAME=VALUE]... [design.dgn] [addin.dll]
// sets the configuration variables, loads the add-in (default: BrineRen.MicroStationSelectSeries.dll
// beside the runner), opens the design file, then reads lines from the console: "point X Y [Z]",
// "reset", "select [CELL]", "open FILE", "exit"; any other line is a key-in, e.g. "UNIFI UploadDocument".
using System;
using System.IO;
using System.Linq;
using Bentley.MicroStation.InteropServices;

namespace MicroStationHost
{
    public static class Program
    {
        [STAThread]
        public static int Main(string[] args)
        {
            foreach (var variable in args.Where(a => a.Contains('=')))
                Utilities.ComApp.ActiveWorkspace.AddConfigurationVariable(variable.Substring(0, variable.IndexOf('=')), variable.Substring(variable.IndexOf('=') + 1));
            var addin = args.FirstOrDefault(a => !a.Contains('=') && a.EndsWith(".dll", StringComparison.OrdinalIgnoreCase))
                ?? Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "BrineRen.MicroStationSelectSeries.dll");
            var host = Host.Load(addin);
            var design = args.FirstOrDefault(a => !a.Contains('=') && !a.EndsWith(".dll", StringComparison.OrdinalIgnoreCase));
            if (design != null) host.Open(design);
            Console.WriteLine($"{Path.GetFileName(addin)} loaded; type key-ins, point X Y [Z], reset, select [CELL], open FILE, exit");

            string line;
            while ((line = Console.ReadLine()) != null && line.Trim() != "exit")
            {
                var words = line.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                try
                {
                    switch (words.FirstOrDefault()?.ToLowerInvariant())
                    {
                        case null:
                            break;
                        case "point":
                            host.DataPoint(double.Parse(words[1]), double.Parse(words[2]), words.Length > 3 ? double.Parse(words[3]) : 0);
                            break;
                        case "reset":
                            host.Reset();
                            break;
                        case "select":
                            Console.WriteLine($"{host.Select(words.Length > 1 ? words[1] : null)} selected");
                            break;
                        case "open":
                            host.Open(line.Trim().Substring(5).Trim());
                            break;
                        default:
                            if (!host.Keyin(line)) Console.WriteLine($"Unknown key-in '{line}'");
                            break;
                    }
                }
                catch (Exception ex)
                {
                    Console.WriteLine($"Error: {(ex.InnerException ?? ex).Message}");
                }
            }
            return 0;
        }
    }
}
