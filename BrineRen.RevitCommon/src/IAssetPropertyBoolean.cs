namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's AssetPropertyBoolean; only the members callers use.
    /// </summary>
    public interface IAssetPropertyBoolean : IAssetProperty
    {
        bool Value { get; }
    }
}
