namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's FailureMessageAccessor; only the members callers use.
    /// </summary>
    public interface IFailureMessageAccessor
    {
    }
}
