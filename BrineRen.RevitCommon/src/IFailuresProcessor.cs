namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Implemented by the add-in; the host calls it through an adapter in BrineRen.Revit.
    /// </summary>
    public interface IFailuresProcessor
    {
        FailureProcessingResultValue ProcessFailures(IFailuresAccessor data);
        void Dismiss(IDocument document);
    }
}
