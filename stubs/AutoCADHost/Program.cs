// Host runner for the AutoCAD stand-in (the example of README): builds two ribbon buttons whose
// handler is the add-in's ButtonCommandHandler, presses the one named on the command line (LINE
// by default), hands the handler a parameter that is not a ribbon button, and prints what the
// active drawing received.
using System;
using System.Linq;
using Autodesk.TalleRex.AutocadAddin;
using Autodesk.Windows;
using AcApp = Autodesk.AutoCAD.ApplicationServices.Core.Application;

namespace AutoCADHost
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            var handler = new ButtonCommandHandler();
            var buttons = new[]
            {
                new RibbonButton { Text = "Line", CommandParameter = "LINE ", CommandHandler = handler },
                new RibbonButton { Text = "Circle", CommandParameter = "CIRCLE ", CommandHandler = handler },
            };
            var name = args.Length > 0 ? args[0] : "Line";
            var button = buttons.FirstOrDefault(b => string.Equals(b.Text, name, StringComparison.OrdinalIgnoreCase));
            if (button == null)
            {
                Console.Error.WriteLine($"No ribbon button '{name}'; buttons: Line, Circle");
                return 1;
            }
            button.Press();
            handler.Execute("CIRCLE ");
            var drawing = AcApp.DocumentManager.MdiActiveDocument;
            Console.WriteLine($"{drawing.Name} received: {string.Join(", ", drawing.CommandLine)}");
            return 0;
        }
    }
}
