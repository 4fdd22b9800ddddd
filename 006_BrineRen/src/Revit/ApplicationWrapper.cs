/*
 * Exposes a Revit Application through the IApplication interface. Document operations and factory
 * accessors return fresh wrapper objects around the Revit results, and the shared-parameter
 * filename passes straight through. The nine events are forwarded to the matching Revit events
 * through small adapter delegates. The wrapped application is set once in the constructor and
 * every member reads it, so a null passed in fails only when a member is first used.
 */
using BrineRen.RevitCommon;
using Autodesk.Revit.ApplicationServices;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Events;
using System;
using System.Collections.Generic;
using System.Linq;

namespace BrineRen.Revit
{
    public class ApplicationWrapper : IApplication
    {
        /// <summary>
        /// Set only by the constructor; nothing in this class replaces it later.
        /// </summary>
        private Autodesk.Revit.ApplicationServices.Application _application;
        public ApplicationWrapper(Autodesk.Revit.ApplicationServices.Application application)
        {
            _application = application;
        }

        public Autodesk.Revit.ApplicationServices.Application WrappedValue
        {
            get
            {
                return _application;
            }
        }

        /// <summary>
        /// Each call makes a new DocumentWrapper around what Revit returns, so two wrappers being
        /// distinct objects says nothing about whether they hold the same document.
        /// </summary>
        public IDocument OpenDocumentFile(string filename)
        {
            return new DocumentWrapper(_application.OpenDocumentFile(filename));
        }

        public IDocument NewProjectDocument(string path)
        {
            return new DocumentWrapper(_application.NewProjectDocument(path));
        }

        public IDocument NewFamilyDocument(string path)
        {
            return new DocumentWrapper(_application.NewFamilyDocument(path));
        }

        /// <summary>
        /// Builds a new list on every read. OfType keeps only Document items of the Revit set, and
        /// each gets its own new DocumentWrapper. The result is a snapshot, so adding to or
        /// removing from it opens or closes nothing.
        /// </summary>
        public List<IDocument> Documents
        {
            get
            {
                List<BrineRen.RevitCommon.IDocument> foundDocuments = new List<BrineRen.RevitCommon.IDocument>();
                _application.Documents.OfType<Autodesk.Revit.DB.Document>().ToList().ForEach(d => foundDocuments.Add(new DocumentWrapper(d)));
                return foundDocuments;
            }
        }

        /// <summary>
        /// Returns a new CreationApplicationWrapper on every read rather than caching one.
        /// </summary>
        public ICreationApplication Create
        {
            get
            {
                return new CreationApplicationWrapper(_application.Create);
            }
        }

        /// <summary>
        /// Reads and writes the Revit setting directly; OpenSharedParameterFile below opens
        /// whatever filename is set here.
        /// </summary>
        public string SharedParametersFilename
        {
            get
            {
                return _application.SharedParametersFilename;
            }
            set
            {
                _application.SharedParametersFilename = value;
            }
        }

        public IDefinitionFile OpenSharedParameterFile()
        {
            return new DefinitionFileWrapper(_application.OpenSharedParameterFile());
        }

        /// <summary>
        /// The handler is adapted by binding its Invoke method into a Revit-typed delegate, which
        /// works because a handler taking EventArgs accepts any subtype. Subscribers therefore
        /// receive the Revit DocumentChangedEventArgs object typed as EventArgs and may cast it
        /// back.
        /// </summary>
        event EventHandler<EventArgs> IApplication.DocumentChanged
        {
            add
            {
                _application.DocumentChanged += new EventHandler<DocumentChangedEventArgs>(value.Invoke);
            }

            // Removal builds a new adapter whose target is the handler instance itself. It matches
            // the earlier adapter only when the same handler instance is passed to remove as was
            // passed to add.
            remove
            {
                _application.DocumentChanged -= new EventHandler<DocumentChangedEventArgs>(value.Invoke);
            }
        }

        /// <summary>
        /// Declared explicitly, like the other events here, so it can be subscribed only through an
        /// IApplication reference, not through an ApplicationWrapper variable.
        /// </summary>
        event EventHandler<EventArgs> IApplication.DocumentClosed
        {
            add
            {
                _application.DocumentClosed += new EventHandler<DocumentClosedEventArgs>(value.Invoke);
            }

            remove
            {
                _application.DocumentClosed -= new EventHandler<DocumentClosedEventArgs>(value.Invoke);
            }
        }

        event EventHandler<EventArgs> IApplication.DocumentClosing
        {
            add
            {
                _application.DocumentClosing += new EventHandler<DocumentClosingEventArgs>(value.Invoke);
            }

            remove
            {
                _application.DocumentClosing -= new EventHandler<DocumentClosingEventArgs>(value.Invoke);
            }
        }

        event EventHandler<EventArgs> IApplication.DocumentCreated
        {
            add
            {
                _application.DocumentCreated += new EventHandler<DocumentCreatedEventArgs>(value.Invoke);
            }

            remove
            {
                _application.DocumentCreated -= new EventHandler<DocumentCreatedEventArgs>(value.Invoke);
            }
        }

        event EventHandler<EventArgs> IApplication.DocumentCreating
        {
            add
            {
                _application.DocumentCreating += new EventHandler<DocumentCreatingEventArgs>(value.Invoke);
            }

            remove
            {
                _application.DocumentCreating -= new EventHandler<DocumentCreatingEventArgs>(value.Invoke);
            }
        }

        event EventHandler<EventArgs> IApplication.DocumentOpened
        {
            add
            {
                _application.DocumentOpened += new EventHandler<DocumentOpenedEventArgs>(value.Invoke);
            }

            remove
            {
                _application.DocumentOpened -= new EventHandler<DocumentOpenedEventArgs>(value.Invoke);
            }
        }

        event EventHandler<EventArgs> IApplication.DocumentOpening
        {
            add
            {
                _application.DocumentOpening += new EventHandler<DocumentOpeningEventArgs>(value.Invoke);
            }

            remove
            {
                _application.DocumentOpening -= new EventHandler<DocumentOpeningEventArgs>(value.Invoke);
            }
        }

        event EventHandler<EventArgs> IApplication.DocumentSaved
        {
            add
            {
                _application.DocumentSaved += new EventHandler<DocumentSavedEventArgs>(value.Invoke);
            }

            remove
            {
                _application.DocumentSaved -= new EventHandler<DocumentSavedEventArgs>(value.Invoke);
            }
        }

        /// <summary>
        /// Forwards the Revit FileImported event with the same Invoke-based adapter the document
        /// events use, and the same add and remove pairing rule.
        /// </summary>
        event EventHandler<EventArgs> IApplication.FileImported
        {
            add
            {
                _application.FileImported += new EventHandler<FileImportedEventArgs>(value.Invoke);
            }

            remove
            {
                _application.FileImported -= new EventHandler<FileImportedEventArgs>(value.Invoke);
            }
        }
    }
}
