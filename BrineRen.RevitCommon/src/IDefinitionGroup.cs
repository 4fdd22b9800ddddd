namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's DefinitionGroup; only the members callers use.
    /// </summary>
    public interface IDefinitionGroup
    {
    }
}
