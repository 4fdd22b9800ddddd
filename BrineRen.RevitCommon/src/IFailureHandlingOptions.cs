namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's FailureHandlingOptions; only the members callers use.
    /// </summary>
    public interface IFailureHandlingOptions
    {
        IFailureHandlingOptions SetFailuresPreprocessor(IFailuresPreprocessor fh);
    }
}
