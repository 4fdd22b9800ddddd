namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's IdlingEventArgs; only the members callers use.
    /// </summary>
    public interface IIdlingEventArgs : IRevitAPIPreEventArgs
    {
    }
}
