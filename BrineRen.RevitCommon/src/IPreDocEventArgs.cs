namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's PreDocEventArgs; only the members callers use.
    /// </summary>
    public interface IPreDocEventArgs : IPreEventArgs
    {
    }
}
