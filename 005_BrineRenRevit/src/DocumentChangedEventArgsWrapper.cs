/*
 * Exposes Revit's DocumentChangedEventArgs through the shared interface, keeping the args in the
 * base wrapper's field. The added, deleted and modified id getters each turn every ElementId into
 * a new ElementIdWrapper list, and the document is wrapped on request. Dispose keeps its own guard
 * flag and then defers to the base class.
 */
using System.Collections.Generic;
using System.Linq;
using BrineRen.RevitCommon;
using BrineRen.RevitCommon.Enums;

namespace BrineRen.Revit
{
    public class DocumentChangedEventArgsWrapper : RevitAPIEventArgsWrapper, BrineRen.RevitCommon.IDocumentChangedEventArgs
    {
        private bool _disposed=false;

        protected Autodesk.Revit.DB.Events.DocumentChangedEventArgs _documentChangedEventArgs
        {
            get { return _revitAPIEventArgs as Autodesk.Revit.DB.Events.DocumentChangedEventArgs; }
            set { _revitAPIEventArgs = value; }
        }
        public DocumentChangedEventArgsWrapper(Autodesk.Revit.DB.Events.DocumentChangedEventArgs e) : base(e) {}

        public UndoOperation Operation
        {
            get
            {
                return _documentChangedEventArgs.Operation;
            }
        }

        public ICollection<IElementId> GetAddedElementIds()
        {
            // Each call builds a new list, so calling twice gives two separate lists with equal
            // contents that callers may change freely.
            return _documentChangedEventArgs.GetAddedElementIds()
                                            .Select(eid => new ElementIdWrapper(eid))
                                            .Cast<IElementId>()
                                            .ToList<IElementId>();
        }

        public ICollection<IElementId> GetDeletedElementIds()
        {
            return _documentChangedEventArgs.GetDeletedElementIds()
                                            .Select(eid => new ElementIdWrapper(eid))
                                            .Cast<IElementId>()
                                            .ToList<IElementId>();
        }

        public IDocument GetDocument()
        {
            // A new DocumentWrapper per call, so two calls give different wrapper instances over
            // the same Revit document.
            return new DocumentWrapper(_documentChangedEventArgs.GetDocument());
        }

        public ICollection<IElementId> GetModifiedElementIds()
        {
            return _documentChangedEventArgs.GetModifiedElementIds()
                                            .Select(eid => new ElementIdWrapper(eid))
                                            .Cast<IElementId>()
                                            .ToList<IElementId>();
        }

        public System.Collections.Generic.IList<string> GetTransactionNames()
        {
            // Unlike the id getters, this passes Revit's list through without building a new one.
            return _documentChangedEventArgs.GetTransactionNames();
        }

        protected override void Dispose(bool disposing)
        {
            // The flag is set before the base call, so a later call returns here and base.Dispose
            // is reached at most once through this override.
            if (_disposed)
            {
                return;
            }
            // set our disposed flag and allow disposal of managed and unmanaged objects, base class included
            _disposed = true;
            base.Dispose(disposing);
        }
    }
}
