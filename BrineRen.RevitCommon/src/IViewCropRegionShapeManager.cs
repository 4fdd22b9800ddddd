namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's ViewCropRegionShapeManager; only the members callers use.
    /// </summary>
    public interface IViewCropRegionShapeManager
    {
    }
}
