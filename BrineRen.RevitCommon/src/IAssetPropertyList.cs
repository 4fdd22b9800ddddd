namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's AssetPropertyList; only the members callers use.
    /// </summary>
    public interface IAssetPropertyList : IAssetProperty
    {
    }
}
