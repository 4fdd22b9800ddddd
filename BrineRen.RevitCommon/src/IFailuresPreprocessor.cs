namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's FailuresPreprocessor; only the members callers use.
    /// </summary>
    public interface IFailuresPreprocessor
    {
    }
}
