namespace BrineRen.RevitCommon
{
    /// <summary>
    /// The host's StructuralAssetClass as add-in code sees it; members carry the host API's numbers,
    /// because the wrappers cast between the two.
    /// </summary>
    public enum StructuralAssetClass
    {
        Basic = 0,
        Generic = 1,
        Metal = 2,
        Concrete = 3,
        Wood = 4,
        Liquid = 5,
        Gas = 6,
        Plastic = 7,
    }
}
