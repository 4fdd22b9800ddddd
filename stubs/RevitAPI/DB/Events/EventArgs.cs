// Stand-in for the Revit API (host program, not rebuilt): event arguments of application and
// document events. Public constructors let the stand-in document/application raise them.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Autodesk.Revit.DB.Events
{
    /// <summary>
    /// This enum and EventStatus below hold only Succeeded, while Revit's versions also have Failed
    /// and Cancelled.
    /// </summary>
    public enum RevitAPIEventStatus { Succeeded = 0 }

    public enum EventStatus { Succeeded = 0 }

    /// <summary>
    /// Revit also has TransactionUndone and TransactionRedone, so an undo or redo cannot be told
    /// apart by name in this stub.
    /// </summary>
    public enum UndoOperation { TransactionCommitted = 0 }

    // ---- the older event-args family ----

    public partial class RevitEventArgs : EventArgs
    {
        protected RevitEventArgs(bool cancellable) { Cancellable = cancellable; }
        public bool Cancellable { get; }
        private bool _cancel;
        public bool Cancel { get => _cancel; set { if (Cancellable) _cancel = value; } }
    }

    public partial class PreEventArgs : RevitEventArgs
    {
        public PreEventArgs(bool cancellable = true) : base(cancellable) { }
    }

    public partial class PreDocEventArgs : PreEventArgs
    {
        public PreDocEventArgs(Document document, bool cancellable = true) : base(cancellable) { Document = document; }
        public Document Document { get; }
    }

    public partial class PostEventArgs : RevitEventArgs
    {
        public PostEventArgs(EventStatus status = EventStatus.Succeeded) : base(false) { Status = status; }
        public EventStatus Status { get; }
    }

    public partial class PostDocEventArgs : PostEventArgs
    {
        public PostDocEventArgs(Document document, EventStatus status = EventStatus.Succeeded) : base(status) { Document = document; }
        public Document Document { get; }
    }

    // ---- the API event-args family ----

    public partial class RevitAPIEventArgs : EventArgs, IDisposable
    {
        private bool _cancelled;
        protected RevitAPIEventArgs(bool cancellable) { Cancellable = cancellable; }
        public bool Cancellable { get; }
        public bool IsCancelled() => _cancelled;
        protected void SetCancelled() { if (!Cancellable) throw new InvalidOperationException("This event cannot be cancelled."); _cancelled = true; }
        public void Dispose() { }
    }

    public partial class RevitAPIPreEventArgs : RevitAPIEventArgs
    {
        public RevitAPIPreEventArgs(bool cancellable = true) : base(cancellable) { }
        public void Cancel() => SetCancelled();
    }

    public partial class RevitAPIPreDocEventArgs : RevitAPIPreEventArgs
    {
        public RevitAPIPreDocEventArgs(Document document, bool cancellable = true) : base(cancellable) { Document = document; }
        public Document Document { get; }
    }

    public partial class RevitAPIPostEventArgs : RevitAPIEventArgs
    {
        public RevitAPIPostEventArgs(RevitAPIEventStatus status = RevitAPIEventStatus.Succeeded) : base(false) { Status = status; }
        public RevitAPIEventStatus Status { get; }
    }

    public partial class RevitAPIPostDocEventArgs : RevitAPIPostEventArgs
    {
        public RevitAPIPostDocEventArgs(Document document, RevitAPIEventStatus status = RevitAPIEventStatus.Succeeded) : base(status) { Document = document; }
        public Document Document { get; }
    }

    public partial class DocumentChangedEventArgs : RevitAPIEventArgs
    {
        private readonly Document _document;
        private readonly List<ElementId> _added, _deleted, _modified;
        private readonly List<string> _names;

        public DocumentChangedEventArgs(Document document, IEnumerable<ElementId> added, IEnumerable<ElementId> deleted, IEnumerable<ElementId> modified, IEnumerable<string> transactionNames, UndoOperation operation = UndoOperation.TransactionCommitted) : base(false)
        {
            _document = document;
            _added = (added ?? new ElementId[0]).ToList();
            _deleted = (deleted ?? new ElementId[0]).ToList();
            _modified = (modified ?? new ElementId[0]).ToList();
            _names = (transactionNames ?? new string[0]).ToList();
            Operation = operation;
        }

        public UndoOperation Operation { get; }
        public Document GetDocument() => _document;
        public ICollection<ElementId> GetAddedElementIds() => _added.ToList();
        public ICollection<ElementId> GetDeletedElementIds() => _deleted.ToList();
        public ICollection<ElementId> GetModifiedElementIds() => _modified.ToList();
        public IList<string> GetTransactionNames() => _names.ToList();
    }

    public partial class DocumentClosingEventArgs : RevitAPIPreDocEventArgs
    {
        public DocumentClosingEventArgs(Document document, int documentId) : base(document) { DocumentId = documentId; }
        public int DocumentId { get; }
    }

    public partial class DocumentClosedEventArgs : RevitAPIPostEventArgs
    {
        public DocumentClosedEventArgs(RevitAPIEventStatus status = RevitAPIEventStatus.Succeeded) : base(status) { }
    }

    public partial class DocumentCreatingEventArgs : RevitAPIPreEventArgs
    {
        public DocumentCreatingEventArgs() : base(true) { }
    }

    public partial class DocumentCreatedEventArgs : RevitAPIPostDocEventArgs
    {
        public DocumentCreatedEventArgs(Document document, RevitAPIEventStatus status = RevitAPIEventStatus.Succeeded) : base(document, status) { }
    }

    public partial class DocumentOpeningEventArgs : RevitAPIPreEventArgs
    {
        public DocumentOpeningEventArgs() : base(true) { }
    }

    public partial class DocumentOpenedEventArgs : RevitAPIPostDocEventArgs
    {
        public DocumentOpenedEventArgs(Document document, RevitAPIEventStatus status = RevitAPIEventStatus.Succeeded) : base(document, status) { }
    }

    public partial class DocumentSavedEventArgs : RevitAPIPostDocEventArgs
    {
        public DocumentSavedEventArgs(Document document, RevitAPIEventStatus status = RevitAPIEventStatus.Succeeded) : base(document, status) { }
    }

    public partial class FileImportedEventArgs : RevitAPIPostDocEventArgs
    {
        public FileImportedEventArgs(Document document, RevitAPIEventStatus status = RevitAPIEventStatus.Succeeded) : base(document, status) { }
    }

    public partial class ProgressChangedEventArgs : RevitAPIEventArgs
    {
        public ProgressChangedEventArgs() : base(true) { }
        public void Cancel() => SetCancelled();
    }

    public partial class FailuresProcessingEventArgs : RevitAPIEventArgs
    {
        private readonly FailuresAccessor _accessor;
        private FailureProcessingResult _result = FailureProcessingResult.Continue;
        public FailuresProcessingEventArgs(FailuresAccessor accessor) : base(false) { _accessor = accessor; }
        public FailuresAccessor GetFailuresAccessor() => _accessor;
        public FailureProcessingResult GetProcessingResult() => _result;
        public void SetProcessingResult(FailureProcessingResult result) => _result = result;
    }
}
