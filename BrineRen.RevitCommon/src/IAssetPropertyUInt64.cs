namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's AssetPropertyUInt64; only the members callers use.
    /// </summary>
    public interface IAssetPropertyUInt64 : IAssetProperty
    {
    }
}
