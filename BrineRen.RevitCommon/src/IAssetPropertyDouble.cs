namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's AssetPropertyDouble; only the members callers use.
    /// </summary>
    public interface IAssetPropertyDouble : IAssetProperty
    {
        double Value { get; }
    }
}
