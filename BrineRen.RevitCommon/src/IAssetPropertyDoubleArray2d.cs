namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's AssetPropertyDoubleArray2d; only the members callers use.
    /// </summary>
    public interface IAssetPropertyDoubleArray2d : IAssetProperty
    {
    }
}
