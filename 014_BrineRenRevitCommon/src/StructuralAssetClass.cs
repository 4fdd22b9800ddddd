namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral copy of the host's StructuralAssetClass; only the members callers name, numbered as the host API stand-in numbers them, since wrappers cast between the two.
    /// </summary>
    public enum StructuralAssetClass
    {
    }
}
