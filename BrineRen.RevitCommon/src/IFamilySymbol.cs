namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's FamilySymbol; only the members callers use.
    /// </summary>
    public interface IFamilySymbol : IElementType
    {
        IFamily Family { get; }
    }
}
