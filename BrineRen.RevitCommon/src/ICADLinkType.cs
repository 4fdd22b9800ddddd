namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's CADLinkType; only the members callers use.
    /// </summary>
    public interface ICADLinkType : IElementType
    {
    }
}
