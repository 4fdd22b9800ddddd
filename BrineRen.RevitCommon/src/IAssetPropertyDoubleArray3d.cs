namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's AssetPropertyDoubleArray3d; only the members callers use.
    /// </summary>
    public interface IAssetPropertyDoubleArray3d : IAssetProperty
    {
    }
}
