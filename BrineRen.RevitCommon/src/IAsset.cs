namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's Asset; only the members callers use.
    /// </summary>
    public interface IAsset : IAssetProperties
    {
    }
}
