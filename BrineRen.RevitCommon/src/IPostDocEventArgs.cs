namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's PostDocEventArgs; only the members callers use.
    /// </summary>
    public interface IPostDocEventArgs : IPostEventArgs
    {
    }
}
