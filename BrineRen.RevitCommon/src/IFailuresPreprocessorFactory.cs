namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's FailuresPreprocessorFactory; only the members callers use.
    /// </summary>
    public interface IFailuresPreprocessorFactory
    {
    }
}
