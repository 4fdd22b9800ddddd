namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's AppearanceAssetElement; only the members callers use.
    /// </summary>
    public interface IAppearanceAssetElement : IElement
    {
        IAsset GetRenderingAsset();
    }
}
