namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's FamilyItemFactory; only the members callers use.
    /// </summary>
    public interface IFamilyItemFactory : IItemFactoryBase
    {
    }
}
