namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's AssetPropertyFloat; only the members callers use.
    /// </summary>
    public interface IAssetPropertyFloat : IAssetProperty
    {
    }
}
