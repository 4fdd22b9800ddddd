namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's AssetPropertyFloatArray; only the members callers use.
    /// </summary>
    public interface IAssetPropertyFloatArray : IAssetProperty
    {
    }
}
