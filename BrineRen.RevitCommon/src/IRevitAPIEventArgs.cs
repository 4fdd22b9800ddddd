namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's RevitAPIEventArgs; only the members callers use.
    /// </summary>
    public interface IRevitAPIEventArgs
    {
    }
}
