// Stand-in for the Revit API (host program, not rebuilt): image and FBX export options.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Autodesk.Revit.DB
{
    /// <summary>
    /// These enums hold only some of the Revit API's members. FitDirectionType has none here, where
    /// Revit has Horizontal and Vertical. ExportRange lacks VisibleRegionOfCurrentView,
    /// ImageResolution lacks the higher DPI values and ZoomFitType lacks Zoom.
    /// </summary>
    public enum ExportRange { CurrentView = 0, SetOfViews = 2 }
    public enum FitDirectionType { }
    public enum ImageFileType { PNG = 4 }
    public enum ImageResolution { DPI_72 = 0 }
    public enum ZoomFitType { FitToPage = 0 }

    public partial class ImageExportOptions : IDisposable
    {
        private readonly List<ElementId> _views = new List<ElementId>();

        public ImageExportOptions() { }

        public ExportRange ExportRange { get; set; } = ExportRange.CurrentView;
        public string FilePath { get; set; } = "";
        public FitDirectionType FitDirection { get; set; }
        public ImageFileType HLRandWFViewsFileType { get; set; } = ImageFileType.PNG;
        public ImageFileType ShadowViewsFileType { get; set; } = ImageFileType.PNG;
        public ImageResolution ImageResolution { get; set; } = ImageResolution.DPI_72;
        public int PixelSize { get; set; } = 512;
        public bool ShouldCreateWebSite { get; set; }
        public string ViewName { get; set; } = "";
        public int Zoom { get; set; } = 50;
        public ZoomFitType ZoomType { get; set; } = ZoomFitType.FitToPage;

        public IList<ElementId> GetViewsAndSheets() => _views.ToList();
        public void SetViewsAndSheets(IList<ElementId> viewsAndSheets) { _views.Clear(); _views.AddRange(viewsAndSheets); }

        /// <summary>The file name the host gives an exported view: "{document title} - {view name}".</summary>
        public static string GetFileName(Document document, ElementId viewId)
        {
            var view = document.GetElement(viewId);
            return Path.GetFileNameWithoutExtension(document.Title) + " - " + (view?.Name ?? viewId.ToString());
        }

        public void Dispose() { }
    }

    public partial class FBXExportOptions : IDisposable
    {
        public FBXExportOptions() { }
        public int LevelsOfDetailValue { get; set; } = 8;
        public bool StopOnError { get; set; } = true;
        public bool UseLevelsOfDetail { get; set; }
        public bool WithoutBoundaryEdges { get; set; }
        public void Dispose() { }
    }


}
