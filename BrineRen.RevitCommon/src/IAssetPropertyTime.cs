namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's AssetPropertyTime; only the members callers use.
    /// </summary>
    public interface IAssetPropertyTime : IAssetProperty
    {
    }
}
