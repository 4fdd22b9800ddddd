namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's AssetPropertyEnum; only the members callers use.
    /// </summary>
    public interface IAssetPropertyEnum : IAssetProperty
    {
    }
}
