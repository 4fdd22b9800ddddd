// Stand-in for the Revit API (host program, not rebuilt): the host application object that opens,
// creates and lists documents (files of the stand-in's JSON format) and the shared parameter file.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Events;

namespace Autodesk.Revit.ApplicationServices
{
    public partial class Application : IDisposable
    {
        /// <summary>Every document open in any application of this process (extensible-storage erase reaches them all).</summary>
        internal static readonly List<Document> AllOpenDocuments = new List<Document>();
        private readonly List<Document> _documents = new List<Document>();

        /// <summary>The host runner (or a test) makes the one application object of the session.</summary>
        public Application() { }

        /// <summary>
        /// These version strings are fixed in this stub, while Revit reports the version and build
        /// of the running host.
        /// </summary>
        public string VersionNumber => "2020";
        public string VersionName => "Revit 2020 (stand-in)";
        public string VersionBuild => "20200101_0000(x64)";
        public string SharedParametersFilename { get; set; } = "";

        public DocumentSet Documents => new DocumentSet(_documents);
        public Creation.Application Create => new Creation.Application(this);

        public event EventHandler<DocumentChangedEventArgs> DocumentChanged;
        public event EventHandler<DocumentClosedEventArgs> DocumentClosed;
        public event EventHandler<DocumentClosingEventArgs> DocumentClosing;
        public event EventHandler<DocumentCreatedEventArgs> DocumentCreated;
        public event EventHandler<DocumentCreatingEventArgs> DocumentCreating;
        public event EventHandler<DocumentOpenedEventArgs> DocumentOpened;
        public event EventHandler<DocumentOpeningEventArgs> DocumentOpening;
        public event EventHandler<DocumentSavedEventArgs> DocumentSaved;
        public event EventHandler<FailuresProcessingEventArgs> FailuresProcessing;
        public event EventHandler<FileImportedEventArgs> FileImported;

        /// <summary>Reads a document file of the stand-in's JSON format.</summary>
        public Document OpenDocumentFile(string fileName)
        {
            if (!File.Exists(fileName)) throw new Exceptions.FileNotFoundException("The file does not exist: " + fileName);
            DocumentOpening?.Invoke(this, new DocumentOpeningEventArgs());
            var doc = DocumentFile.Read(this, File.ReadAllText(fileName), Path.GetFullPath(fileName));
            DocumentOpened?.Invoke(this, new DocumentOpenedEventArgs(doc));
            return doc;
        }

        /// <summary>
        /// The openOptions argument is ignored in this stub, unlike Revit, which applies options
        /// such as detaching from central or choosing worksets when it opens the file.
        /// </summary>
        public Document OpenDocumentFile(ModelPath modelPath, OpenOptions openOptions) =>
            OpenDocumentFile(ModelPathUtils.ConvertModelPathToUserVisiblePath(modelPath));

        /// <summary>A new project; a template that exists is read as its starting content.</summary>
        public Document NewProjectDocument(string templateFileName) => NewDocument(templateFileName, false);

        /// <summary>
        /// The unitSystem argument is ignored in this stub, so the new project starts without a
        /// template. In Revit, the unit system chooses the default metric or imperial settings for
        /// the new project.
        /// </summary>
        public Document NewProjectDocument(UnitSystem unitSystem) => NewDocument(null, false);

        public Document NewFamilyDocument(string templateFileName) => NewDocument(templateFileName, true);

        private Document NewDocument(string template, bool family)
        {
            DocumentCreating?.Invoke(this, new DocumentCreatingEventArgs());
            var doc = CreateDocument(template, family);
            DocumentCreated?.Invoke(this, new DocumentCreatedEventArgs(doc));
            return doc;
        }

        private Document CreateDocument(string template, bool family)
        {
            if (!string.IsNullOrEmpty(template) && File.Exists(template))
            {
                var doc = DocumentFile.Read(this, File.ReadAllText(template), "");
                if (doc.IsFamilyDocument != family) throw new Exceptions.ArgumentException("The template is not a " + (family ? "family" : "project") + " template.");
                return doc;
            }
            if (!string.IsNullOrEmpty(template)) throw new Exceptions.FileNotFoundException("The template does not exist: " + template);
            var created = new Document(this, family);
            if (!family) created.AddElement(new ProjectInfo(), "Project Information", ElementId.InvalidElementId);
            created.IsModified = false;
            return created;
        }

        /// <summary>The shared parameter file named by SharedParametersFilename (null when it doesn't exist).</summary>
        public DefinitionFile OpenSharedParameterFile() =>
            string.IsNullOrEmpty(SharedParametersFilename) || !File.Exists(SharedParametersFilename) ? null : new DefinitionFile(SharedParametersFilename);

        internal void RaiseDocumentClosing(DocumentClosingEventArgs args) => DocumentClosing?.Invoke(this, args);
        internal void RaiseDocumentClosed(DocumentClosedEventArgs args) => DocumentClosed?.Invoke(this, args);
        internal void RaiseDocumentSaved(DocumentSavedEventArgs args) => DocumentSaved?.Invoke(this, args);
        internal void RaiseDocumentChanged(DocumentChangedEventArgs args) => DocumentChanged?.Invoke(this, args);

        internal void Register(Document document)
        {
            _documents.Add(document);
            AllOpenDocuments.Add(document);
        }

        internal void Unregister(Document document)
        {
            _documents.Remove(document);
            AllOpenDocuments.Remove(document);
        }

        public void Dispose() { }
    }
}
