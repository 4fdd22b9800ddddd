// Stand-in for AutoCAD (host program, not rebuilt): the ribbon item types of Autodesk.Windows
// and the active drawing of Autodesk.AutoCAD.ApplicationServices, which records the command
// strings it is sent and echoes them as AutoCAD's command line shows them.
using System;
using System.Collections.Generic;
using System.Windows.Input;

namespace Autodesk.Windows
{
    public class RibbonItem
    {
        public string Text { get; set; }
    }

    public class RibbonCommandItem : RibbonItem
    {
        public object CommandParameter { get; set; }
        public ICommand CommandHandler { get; set; }
    }

    public class RibbonButton : RibbonCommandItem
    {
        /// <summary>What the host does when the button is pressed.</summary>
        public void Press()
        {
            if (CommandHandler != null && CommandHandler.CanExecute(this))
                CommandHandler.Execute(this);
        }
    }
}

namespace Autodesk.AutoCAD.ApplicationServices
{
    public class Document
    {
        public string Name { get; }
        public List<string> CommandLine { get; } = new List<string>();

        public Document(string name) { Name = name; }

        /// <summary>Queues the string on the drawing's command line, as typed text.</summary>
        public void SendStringToExecute(string command, bool activate, bool wrapUpInactiveDoc, bool echoCommand)
        {
            var text = command.TrimEnd(' ', '\n', '\r');
            CommandLine.Add(text);
            if (echoCommand)
                Console.WriteLine($"[{Name}] Command: {text}");
        }
    }

    public class DocumentCollection
    {
        public Document MdiActiveDocument { get; set; } = new Document("Drawing1.dwg");
    }
}

namespace Autodesk.AutoCAD.ApplicationServices.Core
{
    public static class Application
    {
        public static Autodesk.AutoCAD.ApplicationServices.DocumentCollection DocumentManager { get; } =
            new Autodesk.AutoCAD.ApplicationServices.DocumentCollection();
    }
}

namespace Autodesk.AutoCAD.EditorInput
{
    /// <summary>Named by the handler's usings only.</summary>
    public class Editor { }
}

namespace Autodesk.AutoCAD.Runtime
{
    /// <summary>Named by the handler's usings only.</summary>
    public class CommandMethodAttribute : Attribute { }
}
