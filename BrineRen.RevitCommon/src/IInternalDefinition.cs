namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's InternalDefinition; only the members callers use.
    /// </summary>
    public interface IInternalDefinition : IDefinition
    {
    }
}
