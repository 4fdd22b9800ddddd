// Stand-in for the Revit API (host program, not rebuilt): transactions only change their status and
// mark the document modifiable while open; a rollback restores nothing.
using System;

namespace Autodesk.Revit.DB
{
    public partial class Transaction : IDisposable
    {
        private readonly Document _document;
        private TransactionStatus _status = TransactionStatus.Uninitialized;
        private FailureHandlingOptions _failureHandlingOptions = new FailureHandlingOptions();

        public Transaction(Document document, string name)
        {
            _document = document ?? throw new Exceptions.ArgumentNullException("document");
            Name = name;
        }

        public string Name { get; private set; }
        public bool HasStarted() => _status == TransactionStatus.Started;
        public FailureHandlingOptions GetFailureHandlingOptions() => _failureHandlingOptions.Copy();
        public void SetFailureHandlingOptions(FailureHandlingOptions options) => _failureHandlingOptions = options.Copy();

        public TransactionStatus Start()
        {
            // Only these two checks are made here, whereas Revit's Start also throws when the
            // document cannot be modified, for example while it is read-only.
            if (_status == TransactionStatus.Started) throw new Exceptions.InvalidOperationException("The transaction has already been started.");
            if (string.IsNullOrEmpty(Name)) throw new Exceptions.InvalidOperationException("The transaction has no name.");
            if (_document.OpenTransactions++ == 0)
            {
                _document.AddedIds.Clear();
                _document.DeletedIds.Clear();
            }
            return _status = TransactionStatus.Started;
        }

        /// <summary>Posted failures are handled first (FailuresAccessor); a failure that asks for it rolls back.</summary>
        public TransactionStatus Commit()
        {
            if (_status == TransactionStatus.Started && !FailuresAccessor.ProcessOnCommit(_document, Name, GetFailureHandlingOptions()))
                return End(TransactionStatus.RolledBack);
            return End(TransactionStatus.Committed);
        }

        public TransactionStatus Commit(FailureHandlingOptions options)
        {
            SetFailureHandlingOptions(options);
            return Commit();
        }
        public TransactionStatus RollBack() => End(TransactionStatus.RolledBack);

        private TransactionStatus End(TransactionStatus status)
        {
            if (_status != TransactionStatus.Started) throw new Exceptions.InvalidOperationException("The transaction has not been started.");
            _document.OpenTransactions--;
            _status = status;
            if (status == TransactionStatus.Committed)
            {
                _document.IsModified = true;
                _document.Application?.RaiseDocumentChanged(new Events.DocumentChangedEventArgs(_document, _document.AddedIds, _document.DeletedIds, null, new[] { Name }));
            }
            return status;
        }

        public void Dispose()
        {
            if (_status == TransactionStatus.Started) RollBack();
        }
    }
}
