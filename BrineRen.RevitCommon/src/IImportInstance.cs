namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's ImportInstance; only the members callers use.
    /// </summary>
    public interface IImportInstance : IInstance
    {
        bool IsLinked { get; }
    }
}
