// Stand-in for the Revit API (host program, not rebuilt): Document members of the failures, units
// and file areas (the rest of Document is in Document.cs).
namespace Autodesk.Revit.DB
{
    public partial class Document
    {
        /// <summary>Posts a failure; it is handled when the open transaction commits.</summary>
        public FailureMessageKey PostFailure(FailureMessage message)
        {
            FailuresAccessor.Post(this, message);
            return new FailureMessageKey();
        }
    }

    public partial class FailureMessageKey
    {
        internal FailureMessageKey() { }
    }

    public partial class Transaction
    {
        private FailureHandlingOptions _failureHandlingOptions = new FailureHandlingOptions();
        public FailureHandlingOptions GetFailureHandlingOptions() => _failureHandlingOptions.Copy();
        public void SetFailureHandlingOptions(FailureHandlingOptions options) => _failureHandlingOptions = options.Copy();
    }
}
