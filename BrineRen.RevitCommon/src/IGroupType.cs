namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's GroupType; only the members callers use.
    /// </summary>
    public interface IGroupType : IElementType
    {
    }
}
