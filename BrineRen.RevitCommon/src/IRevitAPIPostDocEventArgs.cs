namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's RevitAPIPostDocEventArgs; only the members callers use.
    /// </summary>
    public interface IRevitAPIPostDocEventArgs : IRevitAPIPostEventArgs
    {
    }
}
