namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's ViewFamilyType; only the members callers use.
    /// </summary>
    public interface IViewFamilyType : IElementType
    {
    }
}
