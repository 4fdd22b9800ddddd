/*
 * Adapts a Revit ImageExportOptions object to the IImageExportOptions interface so that callers
 * outside the Revit assembly can configure image exports. Every property and method reads or
 * writes the one wrapped Revit object, so changes made here land on the same instance that
 * WrappedValue hands back for Revit's export call. Enum-typed properties convert by numeric cast
 * in both directions. That keeps values correct only while each BrineRen enum has the same
 * underlying values as its Revit counterpart.
 */
using System.Linq;
using BrineRen.RevitCommon;
using BrineRen.RevitCommon.Enums;
using BrineRen.RevitCommon.Helpers;

namespace BrineRen.Revit
{
    public class ImageExportOptionsWrapper : IImageExportOptions
    {
        /// <summary>
        /// Held by reference. The constructor does not check for null, so a null argument first
        /// shows up as a NullReferenceException on the first property or method access.
        /// </summary>
        protected Autodesk.Revit.DB.ImageExportOptions _imageExportOptions = null;

        public ImageExportOptionsWrapper(Autodesk.Revit.DB.ImageExportOptions imageExportOptions)
        {
            _imageExportOptions = imageExportOptions;
        }

        public Autodesk.Revit.DB.ImageExportOptions WrappedValue
        {
            get
            {
                return _imageExportOptions;
            }
        }

        public void SetViewsAndSheets(System.Collections.Generic.ICollection<IElementId> element)
        {
            // Every id must be an ElementIdWrapper, or the direct cast throws
            // InvalidCastException. The unwrapped ids are gathered into a new list before Revit
            // receives them.
            _imageExportOptions.SetViewsAndSheets(element.Select(e => ((ElementIdWrapper)e).WrappedValue).ToList());
        }

        public string GetFileName(IDocument document, IElementId element)
        {
            return Autodesk.Revit.DB.ImageExportOptions.GetFileName(((DocumentWrapper)document).WrappedValue, ((ElementIdWrapper)element).WrappedValue);
        }

        public ExportRange ExportRange { get => (ExportRange)WrappedValue.ExportRange; set => WrappedValue.ExportRange = (Autodesk.Revit.DB.ExportRange)value; }
        string IImageExportOptions.FilePath { get => WrappedValue.FilePath; set => WrappedValue.FilePath = value; }
        FitDirectionType IImageExportOptions.FitDirection { get => (FitDirectionType)WrappedValue.FitDirection; set => WrappedValue.FitDirection = (Autodesk.Revit.DB.FitDirectionType)value; }
        ImageFileType IImageExportOptions.HLRandWFViewsFileType { get => (ImageFileType)WrappedValue.HLRandWFViewsFileType; set => WrappedValue.HLRandWFViewsFileType = (Autodesk.Revit.DB.ImageFileType)value; }
        ImageResolution IImageExportOptions.ImageResolution { get => (ImageResolution)WrappedValue.ImageResolution; set => WrappedValue.ImageResolution = (Autodesk.Revit.DB.ImageResolution)value; }
        int IImageExportOptions.PixelSize { get => WrappedValue.PixelSize; set => WrappedValue.PixelSize = value; }
        ImageFileType IImageExportOptions.ShadowViewsFileType { get => (ImageFileType)WrappedValue.ShadowViewsFileType; set => WrappedValue.ShadowViewsFileType = (Autodesk.Revit.DB.ImageFileType)value; }
        bool IImageExportOptions.ShouldCreateWebSite { get => WrappedValue.ShouldCreateWebSite; set => WrappedValue.ShouldCreateWebSite = value; }
        string IImageExportOptions.ViewName { get => WrappedValue.ViewName; set => WrappedValue.ViewName = value; }
        int IImageExportOptions.Zoom { get => WrappedValue.Zoom; set => WrappedValue.Zoom = value; }
        ZoomFitType IImageExportOptions.ZoomType { get => (ZoomFitType)WrappedValue.ZoomType; set => WrappedValue.ZoomType = (Autodesk.Revit.DB.ZoomFitType)value; }
    }
}
