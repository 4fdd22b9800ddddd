// Stand-in for RhinoCommon's documents (Rhino.RhinoDoc, Rhino.DocObjects.Worksession, Rhino.FileIO.FileReadOptions,
// document event args): one open document at a time; opening, reading and importing read the file given.
using System;
using System.IO;
using Rhino.DocObjects;
using Rhino.FileIO;

namespace Rhino
{
    public class DocumentEventArgs : EventArgs
    {
        internal DocumentEventArgs(RhinoDoc document)
        {
            Document = document;
        }

        public RhinoDoc Document { get; }
    }

    public class DocumentOpenEventArgs : DocumentEventArgs
    {
        internal DocumentOpenEventArgs(RhinoDoc document, string fileName) : base(document)
        {
            FileName = fileName;
        }

        public string FileName { get; }
    }

    public class RhinoDoc
    {
        private RhinoDoc(string path)
        {
            Worksession = new Worksession(path);
        }

        public static RhinoDoc ActiveDoc { get; private set; }

        public static event EventHandler<DocumentEventArgs> ActiveDocumentChanged;

        public static event EventHandler<DocumentOpenEventArgs> EndOpenDocument;

        public Worksession Worksession { get; }

        /// <summary>Opens a model file as the active document; null when the file can't be read.</summary>
        public static RhinoDoc Open(string filePath, out bool wasAlreadyOpen)
        {
            var path = Path.GetFullPath(filePath);
            wasAlreadyOpen = ActiveDoc != null && ActiveDoc.Worksession.ModelPaths[0] == path;
            if (wasAlreadyOpen) return ActiveDoc;
            if (!Read(path)) return null;
            ActiveDoc = new RhinoDoc(path);
            EndOpenDocument?.Invoke(null, new DocumentOpenEventArgs(ActiveDoc, path));
            ActiveDocumentChanged?.Invoke(null, new DocumentEventArgs(ActiveDoc));
            return ActiveDoc;
        }

        /// <summary>Imports the file into the active document, or opens it when ImportMode is off.</summary>
        public static bool ReadFile(string path, FileReadOptions options)
        {
            if (!options.ImportMode) return Open(path, out _) != null;
            if (!Read(path)) return false;
            RhinoApp.CommandLineOut.WriteLine($"Imported {Path.GetFileName(path)} into {Path.GetFileName(ActiveDoc.Worksession.ModelPaths[0])}");
            return true;
        }

        private static bool Read(string path)
        {
            if (!File.Exists(path))
            {
                RhinoApp.CommandLineOut.WriteLine($"Unable to open file {path}");
                return false;
            }

            RhinoApp.CommandLineOut.WriteLine($"Read {path} ({File.ReadAllBytes(path).Length} bytes)");
            return true;
        }

        internal static void Unload()
        {
            ActiveDoc = null;
            ActiveDocumentChanged = null;
            EndOpenDocument = null;
        }
    }
}

namespace Rhino.DocObjects
{
    /// <summary>The models of a work session; here the active document's file.</summary>
    public class Worksession
    {
        internal Worksession(string path)
        {
            ModelPaths = new[] { path };
        }

        public string[] ModelPaths { get; }
    }
}

namespace Rhino.FileIO
{
    /// <summary>How RhinoDoc.ReadFile treats the file.</summary>
    public class FileReadOptions
    {
        public bool ImportMode { get; set; }
    }
}
