// Host runner for the Revit API stand-in: Revit's part. It reads a .addin manifest, loads each
// application add-in and calls OnStartup, opens models, presses ribbon buttons, raises Idling and
// runs the commands add-ins post (save, copy to and paste from the clipboard, add-in buttons),
// and calls OnShutdown.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Autodesk.Revit.ApplicationServices;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;

namespace RevitHost
{
    public sealed class Host
    {
        private readonly List<IExternalApplication> _addIns = new List<IExternalApplication>();
        private readonly TextWriter _out;
        private Document _clipboardSource;
        private ICollection<ElementId> _clipboard = new List<ElementId>();

        public Host(TextWriter output)
        {
            _out = output;
            UIApplication = new UIApplication(new Application());
            Controlled = new UIControlledApplication(UIApplication);
            UIApplication.PostedCommandRunner = RunPostedCommand;
        }

        public UIApplication UIApplication { get; }

        public UIControlledApplication Controlled { get; }

        public IReadOnlyList<IExternalApplication> AddIns => _addIns;

        /// <summary>Loads every application add-in of the manifest and calls its OnStartup.</summary>
        public void Load(string manifestPath)
        {
            var folder = Path.GetDirectoryName(Path.GetFullPath(manifestPath));
            // Only add-ins of Type Application are loaded here, while Revit also reads Type
            // Command entries and lists them under External Tools.
            foreach (var addIn in XDocument.Load(manifestPath).Root.Elements("AddIn").Where(a => (string)a.Attribute("Type") == "Application"))
            {
                var assembly = Assembly.LoadFrom(Path.Combine(folder, (string)addIn.Element("Assembly")));
                var application = (IExternalApplication)Activator.CreateInstance(assembly.GetType((string)addIn.Element("FullClassName"), true));
                _addIns.Add(application);
                _out.WriteLine($"{addIn.Element("Name")?.Value}: OnStartup {application.OnStartup(Controlled)}");
            }
        }

        public Document Open(string path) => UIApplication.OpenAndActivateDocument(path).Document;

        /// <summary>
        /// Runs one typed line: open FILE | press BUTTON | idle [N] | save | buttons | quit.
        /// Returns false for quit.
        /// </summary>
        public bool Execute(string line)
        {
            var words = (line ?? "quit").Trim().Split(new[] { ' ' }, 2);
            var argument = words.Length > 1 ? words[1].Trim() : "";
            switch (words[0])
            {
                case "open":
                    _out.WriteLine("opened " + Open(argument).Title);
                    break;
                case "press":
                    _out.WriteLine($"{argument}: {UIApplication.PressButton(argument)}");
                    break;
                case "idle":
                    for (var i = int.TryParse(argument, out var n) ? n : 1; i > 0; i--) UIApplication.RaiseIdling();
                    break;
                case "save":
                    UIApplication.ActiveUIDocument.Document.Save();
                    _out.WriteLine("saved " + UIApplication.ActiveUIDocument.Document.PathName);
                    break;
                case "buttons":
                    foreach (var b in UIApplication.AllPushButtons()) _out.WriteLine($"{b.Item1} / {b.Item2.Name} / {b.Item3.Name}");
                    break;
                case "quit":
                    return false;
                case "":
                    break;
                default:
                    _out.WriteLine("commands: open FILE | press BUTTON | idle [N] | save | buttons | quit");
                    break;
            }

            return true;
        }

        public void Shutdown()
        {
            foreach (var application in _addIns)
            {
                try
                {
                    _out.WriteLine($"{application.GetType().Name}: OnShutdown {application.OnShutdown(Controlled)}");
                }
                catch (Exception ex)
                {
                    // Revit reports an add-in that fails to shut down and goes on.
                    _out.WriteLine($"{application.GetType().Name}: OnShutdown failed: {ex.GetBaseException().Message}");
                }
            }
            _addIns.Clear();
        }

        /// <summary>The host's own commands an add-in may post; an add-in button's command otherwise.</summary>
        private void RunPostedCommand(UIApplication app, RevitCommandId id)
        {
            var active = app.ActiveUIDocument;
            switch (id.Name)
            {
                case "ID_SAVE":
                    active?.Document.Save();
                    break;
                case "ID_COPYTOCLIPBOARD":
                    _clipboardSource = active?.Document;
                    _clipboard = active?.Selection.GetElementIds() ?? new List<ElementId>();
                    break;
                case "ID_PASTEFROMCLIPBOARD":
                    if (_clipboardSource == null || active == null || !_clipboard.Any()) break;
                    // The copied elements land in the active document at once, with no transform,
                    // inside a transaction of their own, whereas Revit's paste asks the user where
                    // to place them.
                    using (var transaction = new Transaction(active.Document, "Paste"))
                    {
                        transaction.Start();
                        ElementTransformUtils.CopyElements(_clipboardSource, _clipboard, active.Document, null, new CopyPasteOptions());
                        transaction.Commit();
                    }
                    break;
                default:
                    var button = app.AllPushButtons().FirstOrDefault(t => id.Name == RevitCommandId.AddInCommandName(t.Item1, t.Item2.Name, t.Item3.Name));
                    if (button != null) app.RunCommand(button.Item3);
                    break;
            }

            _out.WriteLine("ran posted command " + id.Name);
        }
    }
}
