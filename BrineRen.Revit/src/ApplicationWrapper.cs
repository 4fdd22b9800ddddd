/*
 * Adapts the Revit Application to the IApplication and IStaticApplication interfaces. Document
 * open and create calls are forwarded to Revit, and each result is wrapped in a DocumentWrapper.
 * Revit's typed events are bridged to EventHandler<EventArgs>, and a client IFailuresProcessor is
 * adapted to Revit's own interface through the nested FailProc. Arguments that arrive as
 * interfaces are cast to the concrete wrappers to reach the Revit objects, so only the wrappers
 * from this assembly work here. Construction also sets up the shared Entry.Revit factory if no
 * earlier code has done so.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.ApplicationServices;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Events;
using BrineRen.RevitCommon;

namespace BrineRen.Revit
{
    public class ApplicationWrapper : IApplication, IStaticApplication
    {
        public ApplicationWrapper(Autodesk.Revit.ApplicationServices.Application application)
        {
            // Sets the shared Entry.Revit factory only when it is still null, so a later
            // ApplicationWrapper keeps the existing factory rather than replacing it.
            if (Entry.Revit == null) Entry.Revit = new RevitFactory();
            WrappedValue = application;
        }

        public Autodesk.Revit.ApplicationServices.Application WrappedValue { get; }

        public IDocument OpenDocumentFile(string filename) => new DocumentWrapper(WrappedValue.OpenDocumentFile(filename));
        /// <summary>
        /// Casts to ModelPathWrapper and OpenOptionsWrapper; any other implementation of those
        /// interfaces throws InvalidCastException.
        /// </summary>
        public IDocument OpenDocumentFile(IModelPath modelPath, IOpenOptions openOptions) => new DocumentWrapper(WrappedValue.OpenDocumentFile(((ModelPathWrapper)modelPath).WrappedValue, ((OpenOptionsWrapper)openOptions).WrappedValue));
        public IDocument NewProjectDocument(string path) => new DocumentWrapper(WrappedValue.NewProjectDocument(path));
        /// <summary>
        /// Converts with a plain enum cast, which keeps the underlying integer value, so the
        /// members of the two UnitSystem enums must line up by value.
        /// </summary>
        public IDocument NewProjectDocument(BrineRen.RevitCommon.UnitSystem units) => new DocumentWrapper(WrappedValue.NewProjectDocument((Autodesk.Revit.DB.UnitSystem)units));
        public IDocument NewFamilyDocument(string path) => new DocumentWrapper(WrappedValue.NewFamilyDocument(path));
        public System.Collections.Generic.List<IDocument> Documents
        {
            get
            {
                var retval = new System.Collections.Generic.List<IDocument>();
                // OfType is needed because Revit's DocumentSet is a non-generic collection. Each
                // read builds a new list of new DocumentWrapper objects, so changes to the
                // returned list do not touch Revit's document set.
                WrappedValue.Documents.OfType<Document>().ToList().ForEach(d => retval.Add(new DocumentWrapper(d)));
                return retval;
            }
        }
        public ICreationApplication Create => new CreationApplicationWrapper(WrappedValue.Create);
        public string SharedParametersFilename { get => WrappedValue.SharedParametersFilename; set => WrappedValue.SharedParametersFilename = value; }
        public IDefinitionFile OpenSharedParameterFile() => new DefinitionFileWrapper(WrappedValue.OpenSharedParameterFile());

        /// <summary>
        /// Each bridge wraps the caller's handler in a new typed delegate whose target is that
        /// handler. The handler then receives Revit's specific event-args object, typed as
        /// EventArgs.
        /// </summary>
        event EventHandler<EventArgs> IApplication.DocumentChanged { add { WrappedValue.DocumentChanged += new EventHandler<DocumentChangedEventArgs>(value.Invoke); } remove { WrappedValue.DocumentChanged -= new EventHandler<DocumentChangedEventArgs>(value.Invoke); } }
        event EventHandler<EventArgs> IApplication.DocumentClosed { add { WrappedValue.DocumentClosed += new EventHandler<DocumentClosedEventArgs>(value.Invoke); } remove { WrappedValue.DocumentClosed -= new EventHandler<DocumentClosedEventArgs>(value.Invoke); } }
        event EventHandler<EventArgs> IApplication.DocumentClosing { add { WrappedValue.DocumentClosing += new EventHandler<DocumentClosingEventArgs>(value.Invoke); } remove { WrappedValue.DocumentClosing -= new EventHandler<DocumentClosingEventArgs>(value.Invoke); } }
        event EventHandler<EventArgs> IApplication.DocumentCreated { add { WrappedValue.DocumentCreated += new EventHandler<DocumentCreatedEventArgs>(value.Invoke); } remove { WrappedValue.DocumentCreated -= new EventHandler<DocumentCreatedEventArgs>(value.Invoke); } }
        event EventHandler<EventArgs> IApplication.DocumentCreating { add { WrappedValue.DocumentCreating += new EventHandler<DocumentCreatingEventArgs>(value.Invoke); } remove { WrappedValue.DocumentCreating -= new EventHandler<DocumentCreatingEventArgs>(value.Invoke); } }
        event EventHandler<EventArgs> IApplication.DocumentOpened { add { WrappedValue.DocumentOpened += new EventHandler<DocumentOpenedEventArgs>(value.Invoke); } remove { WrappedValue.DocumentOpened -= new EventHandler<DocumentOpenedEventArgs>(value.Invoke); } }
        event EventHandler<EventArgs> IApplication.DocumentOpening { add { WrappedValue.DocumentOpening += new EventHandler<DocumentOpeningEventArgs>(value.Invoke); } remove { WrappedValue.DocumentOpening -= new EventHandler<DocumentOpeningEventArgs>(value.Invoke); } }
        event EventHandler<EventArgs> IApplication.DocumentSaved { add { WrappedValue.DocumentSaved += new EventHandler<DocumentSavedEventArgs>(value.Invoke); } remove { WrappedValue.DocumentSaved -= new EventHandler<DocumentSavedEventArgs>(value.Invoke); } }
        event EventHandler<EventArgs> IApplication.FileImported { add { WrappedValue.FileImported += new EventHandler<FileImportedEventArgs>(value.Invoke); } remove { WrappedValue.FileImported -= new EventHandler<FileImportedEventArgs>(value.Invoke); } }

        /// <summary>
        /// Unlike the explicit implementations above, this event is public on the class itself, but
        /// it is bridged the same way.
        /// </summary>
        public event EventHandler<EventArgs> FailuresProcessing
        {
            add { WrappedValue.FailuresProcessing += new EventHandler<FailuresProcessingEventArgs>(value.Invoke); }
            remove { WrappedValue.FailuresProcessing -= new EventHandler<FailuresProcessingEventArgs>(value.Invoke); }
        }

        /// <summary>
        /// Registers with Revit's static, application-wide failures processor, passing an adapter
        /// so that Revit's calls reach the client processor.
        /// </summary>
        public void RegisterFailuresProcessor(BrineRen.RevitCommon.IFailuresProcessor processor)
        {
            Autodesk.Revit.ApplicationServices.Application.RegisterFailuresProcessor(new FailProc(processor));
        }

        /// <summary>
        /// Adapter in the other direction: Revit calls it, and it wraps Revit's arguments before
        /// handing them to the client processor.
        /// </summary>
        private class FailProc : Autodesk.Revit.DB.IFailuresProcessor
        {
            private readonly BrineRen.RevitCommon.IFailuresProcessor _clientFP = null;

            internal FailProc(BrineRen.RevitCommon.IFailuresProcessor clientFp) { _clientFP = clientFp; }

            public Autodesk.Revit.DB.FailureProcessingResult ProcessFailures(Autodesk.Revit.DB.FailuresAccessor data)
            {
                var fa = new FailuresAccessorWrapper(data);
                var result = _clientFP.ProcessFailures(fa);
                // Converts the client's result to Revit's FailureProcessingResult by its
                // underlying enum value.
                return (Autodesk.Revit.DB.FailureProcessingResult)result;
            }

            /// <summary>
            /// Each Dismiss call wraps the document in a new DocumentWrapper.
            /// </summary>
            public void Dismiss(Autodesk.Revit.DB.Document doc) => _clientFP.Dismiss(new DocumentWrapper(doc));
        }
    }
}
