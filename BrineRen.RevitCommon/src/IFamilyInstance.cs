namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's FamilyInstance; only the members callers use.
    /// </summary>
    public interface IFamilyInstance : IInstance
    {
        IFamilySymbol Symbol { get; }
        ILocation Location { get; }
    }
}
