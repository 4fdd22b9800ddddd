namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's AssetPropertyInt64; only the members callers use.
    /// </summary>
    public interface IAssetPropertyInt64 : IAssetProperty
    {
    }
}
