namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's AssetPropertyReference; only the members callers use.
    /// </summary>
    public interface IAssetPropertyReference : IAssetProperty
    {
    }
}
