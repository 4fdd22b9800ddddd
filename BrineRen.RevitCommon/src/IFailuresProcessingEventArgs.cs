namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's FailuresProcessingEventArgs; only the members callers use.
    /// </summary>
    public interface IFailuresProcessingEventArgs : IRevitAPIEventArgs
    {
    }
}
