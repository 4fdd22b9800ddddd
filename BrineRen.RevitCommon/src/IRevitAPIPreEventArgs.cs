namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's RevitAPIPreEventArgs; only the members callers use.
    /// </summary>
    public interface IRevitAPIPreEventArgs : IRevitAPIEventArgs
    {
    }
}
