namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's AssetPropertyDistance; only the members callers use.
    /// </summary>
    public interface IAssetPropertyDistance : IAssetProperty
    {
        double Value { get; }
    }
}
