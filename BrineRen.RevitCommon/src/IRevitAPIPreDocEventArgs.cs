namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's RevitAPIPreDocEventArgs; only the members callers use.
    /// </summary>
    public interface IRevitAPIPreDocEventArgs : IRevitAPIPreEventArgs
    {
    }
}
