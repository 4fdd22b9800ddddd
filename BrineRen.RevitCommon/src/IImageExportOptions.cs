using BrineRen.RevitCommon.Enums;

namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's ImageExportOptions; only the members callers use.
    /// </summary>
    public interface IImageExportOptions
    {
        string FilePath { get; set; }
        ImageResolution ImageResolution { get; set; }
        int PixelSize { get; set; }
        bool ShouldCreateWebSite { get; set; }
        string ViewName { get; set; }
        int Zoom { get; set; }
        FitDirectionType FitDirection { get; set; }
        ImageFileType HLRandWFViewsFileType { get; set; }
        ImageFileType ShadowViewsFileType { get; set; }
        ZoomFitType ZoomType { get; set; }
    }
}
