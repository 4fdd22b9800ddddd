// Stand-in for the Revit API (host program, not rebuilt): failures (warnings and errors) posted to a
// document during a transaction and handled when it commits: the transaction's failures
// preprocessor first, then the application's FailuresProcessing event, then a registered failures
// processor. Warnings left over stay in the document (Document.GetWarnings) and are printed to the
// console (the host would show them); errors left
// over roll the transaction back.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using Autodesk.Revit.ApplicationServices;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Events;

namespace Autodesk.Revit.DB
{
    /// <summary>
    /// This stub defines only the members listed. Revit's FailureSeverity also has None and
    /// DocumentCorruption, and its FailureProcessingResult also has WaitForUserInput. Its
    /// FailureResolutionType has many types besides Default.
    /// </summary>
    public enum FailureSeverity { Warning = 0, Error = 1 }
    public enum FailureProcessingResult { Continue = 0, ProceedWithCommit = 1, ProceedWithRollBack = 2 }
    public enum FailureResolutionType { Default = 0 }

    public partial interface IFailuresPreprocessor
    {
        FailureProcessingResult PreprocessFailures(FailuresAccessor failuresAccessor);
    }

    public partial interface IFailuresProcessor
    {
        void Dismiss(Document document);
        FailureProcessingResult ProcessFailures(FailuresAccessor data);
    }

    public partial class FailureDefinitionId : GuidEnum
    {
        public FailureDefinitionId(Guid guid) : base(guid) { }
    }

    public static partial class BuiltInFailures
    {
        public static partial class CopyPasteFailures
        {
            public static FailureDefinitionId CannotCopyDuplicates => new FailureDefinitionId(new Guid("9a9e2d4c-0f31-4f6c-8a11-2c4a8b6c1001"));
        }
    }

    public abstract partial class FailureResolution : IDisposable
    {
        public virtual string GetDescription() => GetType().Name;
        public virtual void Resolve(Document document) { }
        public void Dispose() { }
    }

    public partial class FailureMessageKey
    {
        internal FailureMessageKey() { }
    }

    public partial class FailureMessage : IDisposable
    {
        internal readonly List<ElementId> Failing = new List<ElementId>();
        internal readonly List<ElementId> Additional = new List<ElementId>();
        internal readonly List<KeyValuePair<FailureResolutionType, FailureResolution>> Resolutions = new List<KeyValuePair<FailureResolutionType, FailureResolution>>();
        private FailureSeverity _severity;

        /// <summary>A failure with its severity and text (host runner side).</summary>
        public FailureMessage(FailureDefinitionId id, FailureSeverity severity, string description)
        {
            // In Revit a FailureMessage is built from the definition id alone, and its severity
            // and text come from the registered FailureDefinition. This stub carries the severity
            // and description on the message itself.
            DefinitionId = id ?? throw new ArgumentNullException(nameof(id));
            _severity = severity;
            Description = description;
        }

        internal FailureDefinitionId DefinitionId { get; }
        internal string Description { get; }

        public FailureDefinitionId GetFailureDefinitionId() => DefinitionId;
        public FailureSeverity GetSeverity() => _severity;
        public string GetDescriptionText() => Description;
        public ICollection<ElementId> GetFailingElements() => Failing.ToList();
        public ICollection<ElementId> GetAdditionalElements() => Additional.ToList();
        public FailureMessage SetFailingElement(ElementId id) { Failing.Clear(); Failing.Add(id); return this; }
        public FailureMessage SetFailingElements(ICollection<ElementId> ids) { Failing.Clear(); Failing.AddRange(ids); return this; }
        public FailureMessage SetAdditionalElement(ElementId id) { Additional.Clear(); Additional.Add(id); return this; }
        public FailureMessage SetAdditionalElements(ICollection<ElementId> ids) { Additional.Clear(); Additional.AddRange(ids); return this; }
        public FailureMessage AddResolution(FailureResolutionType type, FailureResolution resolution) { Resolutions.Add(new KeyValuePair<FailureResolutionType, FailureResolution>(type, resolution)); return this; }
        public bool HasResolutions() => Resolutions.Count > 0;
        public bool HasResolutionOfType(FailureResolutionType type) => Resolutions.Any(r => r.Key == type);
        public string GetDefaultResolutionCaption() => HasResolutions() ? Resolutions[0].Value.GetDescription() : "";
        public void Dispose() { }
    }

    public partial class FailureMessageAccessor : IDisposable
    {
        internal FailureMessageAccessor(FailureMessage message) { Message = message; CurrentResolution = message.HasResolutions() ? message.Resolutions[0].Key : FailureResolutionType.Default; }

        internal FailureMessage Message { get; }
        internal FailureResolutionType CurrentResolution;
        internal readonly List<FailureResolutionType> Attempted = new List<FailureResolutionType>();

        public FailureDefinitionId GetFailureDefinitionId() => Message.GetFailureDefinitionId();
        public FailureSeverity GetSeverity() => Message.GetSeverity();
        public string GetDescriptionText() => Message.GetDescriptionText();
        public bool HasResolutions() => Message.HasResolutions();
        public bool HasResolutionOfType(FailureResolutionType type) => Message.HasResolutionOfType(type);
        public string GetDefaultResolutionCaption() => Message.GetDefaultResolutionCaption();
        public int GetNumberOfResolutions() => Message.Resolutions.Count;
        public ICollection<ElementId> GetFailingElementIds() => Message.GetFailingElements();
        public ICollection<ElementId> GetAdditionalElementIds() => Message.GetAdditionalElements();
        public FailureResolutionType GetCurrentResolutionType() => CurrentResolution;
        public void SetCurrentResolutionType(FailureResolutionType resolutionType)
        {
            if (!HasResolutionOfType(resolutionType)) throw new ArgumentException("The failure has no resolution of this type.");
            CurrentResolution = resolutionType;
        }
        public bool ShouldMergeWithMessage(FailureMessageAccessor messageToMergeWith) => messageToMergeWith.GetFailureDefinitionId() == GetFailureDefinitionId();
        public bool IsValidObject => true;
        public void Dispose() { }
    }

    public partial class FailureHandlingOptions : IDisposable
    {
        private IFailuresPreprocessor _preprocessor;
        private bool _clearAfterRollback, _delayedMiniWarnings, _forcedModalHandling = true;

        internal FailureHandlingOptions() { }
        internal FailureHandlingOptions Copy() => (FailureHandlingOptions)MemberwiseClone();

        public IFailuresPreprocessor GetFailuresPreprocessor() => _preprocessor;
        public FailureHandlingOptions SetFailuresPreprocessor(IFailuresPreprocessor preprocessor) { _preprocessor = preprocessor; return this; }
        public bool GetClearAfterRollback() => _clearAfterRollback;
        public FailureHandlingOptions SetClearAfterRollback(bool value) { _clearAfterRollback = value; return this; }
        public bool GetDelayedMiniWarnings() => _delayedMiniWarnings;
        public FailureHandlingOptions SetDelayedMiniWarnings(bool value) { _delayedMiniWarnings = value; return this; }
        public bool GetForcedModalHandling() => _forcedModalHandling;
        public FailureHandlingOptions SetForcedModalHandling(bool value) { _forcedModalHandling = value; return this; }
        public bool IsValidObject => true;
        public void Dispose() { }
    }

    public partial class FailuresAccessor : IDisposable
    {
        private static readonly ConditionalWeakTable<Document, List<FailureMessage>> Pending = new ConditionalWeakTable<Document, List<FailureMessage>>();
        private readonly Document _document;
        private readonly List<FailureMessageAccessor> _messages;
        private FailureHandlingOptions _options;
        private string _transactionName;
        private bool _active = true;
        private TransactionStatus _pendingStatus = TransactionStatus.Pending;

        internal FailuresAccessor(Document document, string transactionName, IEnumerable<FailureMessage> messages, FailureHandlingOptions options)
        {
            _document = document;
            _transactionName = transactionName;
            _messages = messages.Select(m => new FailureMessageAccessor(m)).ToList();
            _options = options ?? new FailureHandlingOptions();
        }

        internal static void Post(Document document, FailureMessage message) => Pending.GetOrCreateValue(document).Add(message);

        /// <summary>
        /// Runs the failures posted to the document since the last commit through the preprocessor,
        /// the FailuresProcessing event and the registered processor. Returns false when the
        /// transaction must roll back.
        /// </summary>
        internal static bool ProcessOnCommit(Document document, string transactionName, FailureHandlingOptions options)
        {
            var posted = Pending.GetOrCreateValue(document);
            if (posted.Count == 0) return true;
            var accessor = new FailuresAccessor(document, transactionName, posted.ToList(), options);
            posted.Clear();
            var result = FailureProcessingResult.Continue;
            var pre = accessor._options.GetFailuresPreprocessor();
            if (pre != null) result = pre.PreprocessFailures(accessor);
            // A ProceedWithCommit from the preprocessor is handled here exactly like Continue, and
            // processing goes straight on to the event. In Revit that result commits and then
            // restarts failure processing.
            if (result == FailureProcessingResult.ProceedWithRollBack) return false;
            var app = document.Application;
            if (app != null && accessor._messages.Count > 0)
            {
                var e = new FailuresProcessingEventArgs(accessor);
                app.RaiseFailuresProcessing(e);
                if (e.GetProcessingResult() == FailureProcessingResult.ProceedWithRollBack) return false;
                if (accessor._messages.Count > 0 && Application.FailuresProcessor != null
                    && Application.FailuresProcessor.ProcessFailures(accessor) == FailureProcessingResult.ProceedWithRollBack) return false;
            }
            accessor._active = false;
            if (accessor._pendingStatus == TransactionStatus.RolledBack) return false;
            foreach (var m in accessor._messages.Where(m => m.GetSeverity() == FailureSeverity.Warning))
            {
                Console.WriteLine("[Warning] " + m.GetDescriptionText());
                document.Warnings.Add(m.Message);
            }
            return !accessor._messages.Any(m => m.GetSeverity() != FailureSeverity.Warning);
        }

        public Document GetDocument() => _document;
        public string GetTransactionName() => _transactionName;
        public void SetTransactionName(string name) => _transactionName = name;
        public FailureHandlingOptions GetFailureHandlingOptions() => _options.Copy();
        public void SetFailureHandlingOptions(FailureHandlingOptions options) => _options = options.Copy();
        public bool IsActive() => _active;
        public bool IsPending() => _active;
        public bool IsTransactionBeingCommitted() => _active;
        public bool IsValidObject => true;

        public IList<FailureMessageAccessor> GetFailureMessages() => _messages.ToList();
        public IList<FailureMessageAccessor> GetFailureMessages(FailureSeverity severity) => _messages.Where(m => m.GetSeverity() == severity).ToList();
        public FailureSeverity GetSeverity() => _messages.Count == 0 ? FailureSeverity.Warning : _messages.Max(m => m.GetSeverity());

        public void DeleteWarning(FailureMessageAccessor failure)
        {
            if (failure.GetSeverity() != FailureSeverity.Warning) throw new ArgumentException("The failure is not a warning.");
            _messages.Remove(failure);
        }

        public void DeleteAllWarnings() => _messages.RemoveAll(m => m.GetSeverity() == FailureSeverity.Warning);

        public bool IsElementsDeletionPermitted() => true;
        public bool IsElementsDeletionPermitted(IList<ElementId> idsToDelete) => true;
        public bool IsElementsDeletionPermitted(IList<ElementId> idsToDelete, out string reason) { reason = ""; return true; }
        public void DeleteElements(IList<ElementId> idsToDelete) => _document.Delete(idsToDelete);

        public bool IsFailureResolutionPermitted() => true;
        public bool IsFailureResolutionPermitted(FailureMessageAccessor failure) => failure.HasResolutions();
        public bool IsFailureResolutionPermitted(FailureMessageAccessor failure, FailureResolutionType resolutionType) => failure.HasResolutionOfType(resolutionType);
        public IList<FailureResolutionType> GetAttemptedResolutionTypes(FailureMessageAccessor failure) => failure.Attempted.ToList();

        public void ResolveFailure(FailureMessageAccessor failure)
        {
            var r = failure.Message.Resolutions.FirstOrDefault(x => x.Key == failure.CurrentResolution);
            if (r.Value == null) throw new InvalidOperationException("The failure has no resolution.");
            r.Value.Resolve(_document);
            failure.Attempted.Add(r.Key);
            _messages.Remove(failure);
        }

        public void ResolveFailures(IList<FailureMessageAccessor> failures) { foreach (var f in failures.ToList()) ResolveFailure(f); }
        /// <summary>
        /// Nothing is recorded here, whereas Revit writes the failures to its journal.
        /// </summary>
        public void JournalFailures(IList<FailureMessageAccessor> failures) { }

        public bool CanCommitPendingTransaction() => _active && !_messages.Any(m => m.GetSeverity() != FailureSeverity.Warning);
        public bool CanRollBackPendingTransaction() => _active;
        /// <summary>
        /// These only record an outcome, and ProcessOnCommit acts on it only when it is RolledBack.
        /// In Revit these calls carry out the commit or rollback of the pending transaction.
        /// </summary>
        public TransactionStatus CommitPendingTransaction() => _pendingStatus = TransactionStatus.Committed;
        public TransactionStatus RollBackPendingTransaction() => _pendingStatus = TransactionStatus.RolledBack;

        public void Dispose() { }
    }
}

namespace Autodesk.Revit.ApplicationServices
{
    public partial class Application
    {
        /// <summary>The failures processor that handles failures nothing else handled (one per session).</summary>
        internal static IFailuresProcessor FailuresProcessor { get; private set; }

        public static void RegisterFailuresProcessor(IFailuresProcessor processor)
        {
            FailuresProcessor?.Dismiss(null);
            FailuresProcessor = processor;
        }

        internal void RaiseFailuresProcessing(FailuresProcessingEventArgs e) => FailuresProcessing?.Invoke(this, e);
    }
}
