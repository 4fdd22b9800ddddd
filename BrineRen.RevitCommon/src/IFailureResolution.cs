namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's FailureResolution; only the members callers use.
    /// </summary>
    public interface IFailureResolution
    {
    }
}
