namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's PostEventArgs; only the members callers use.
    /// </summary>
    public interface IPostEventArgs : IRevitEventArgs
    {
    }
}
