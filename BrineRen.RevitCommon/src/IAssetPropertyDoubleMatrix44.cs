namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's AssetPropertyDoubleMatrix44; only the members callers use.
    /// </summary>
    public interface IAssetPropertyDoubleMatrix44 : IAssetProperty
    {
    }
}
