namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's AssetPropertyInteger; only the members callers use.
    /// </summary>
    public interface IAssetPropertyInteger : IAssetProperty
    {
        int Value { get; set; }
    }
}
