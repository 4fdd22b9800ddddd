namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's StructuralAsset; only the members callers use.
    /// </summary>
    public interface IStructuralAsset
    {
        StructuralAssetClass StructuralAssetClass { get; }
        string SubClass { get; set; }
        StructuralBehavior Behavior { get; set; }
    }
}
