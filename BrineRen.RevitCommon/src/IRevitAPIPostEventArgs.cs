namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's RevitAPIPostEventArgs; only the members callers use.
    /// </summary>
    public interface IRevitAPIPostEventArgs : IRevitAPIEventArgs
    {
    }
}
