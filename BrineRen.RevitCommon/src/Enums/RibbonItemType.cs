namespace BrineRen.RevitCommon.Enums
{
    /// <summary>
    /// The host's RibbonItemType as add-in code sees it; members carry the host API's numbers,
    /// because the wrappers cast between the two.
    /// </summary>
    public enum RibbonItemType
    {
    }
}
