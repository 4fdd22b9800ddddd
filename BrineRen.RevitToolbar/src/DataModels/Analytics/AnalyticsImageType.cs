/*
 * Records an image type with its path and whether it comes from a file.
 */
using BrineRen.RevitCommon;
using BrineRen.RevitCommon.Enums;

namespace BrineRen.RevitToolbar.DataModels.Analytics
{
    public class AnalyticsImageType : AnalyticsElement
    {
        public string Path { get; set; }

        public bool IsLoadedFromFile { get; set; }

        public AnalyticsImageType(IImageType element) : base(element)
        {
            Path = element.Path;
            // Any source other than Internal counts as loaded from a file.
            IsLoadedFromFile = element.Source != ImageTypeSource.Internal;
        }
    }
}
