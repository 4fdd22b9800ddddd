namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's DefinitionFile; only the members callers use.
    /// </summary>
    public interface IDefinitionFile
    {
    }
}
