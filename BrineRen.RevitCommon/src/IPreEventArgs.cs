namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's PreEventArgs; only the members callers use.
    /// </summary>
    public interface IPreEventArgs : IRevitEventArgs
    {
    }
}
