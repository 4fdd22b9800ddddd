namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's RevitEventArgs; only the members callers use.
    /// </summary>
    public interface IRevitEventArgs
    {
    }
}
