/*
 * Adapts a Revit ImageExportOptions object to IImageExportOptions by holding it and forwarding
 * each call and property to it. Arguments typed as the common interfaces are unwrapped with direct
 * casts to ElementIdWrapper or DocumentWrapper, so any other implementation throws
 * InvalidCastException. Enum properties convert with numeric casts between the common enums and
 * Revit's, which relies on both enums sharing underlying values. All properties except ExportRange
 * are explicit interface implementations, so callers reach them only through an
 * IImageExportOptions reference.
 */
using System.Collections.Generic;
using System.Linq;
using BrineRen.RevitCommon;
using BrineRen.RevitCommon.Enums;

namespace BrineRen.Revit
{
    public class ImageExportOptionsWrapper : IImageExportOptions
    {
        protected global::Autodesk.Revit.DB.ImageExportOptions _imageExportOptions;

        public ImageExportOptionsWrapper(global::Autodesk.Revit.DB.ImageExportOptions imageExportOptions)
        {
            _imageExportOptions = imageExportOptions;
        }

        public global::Autodesk.Revit.DB.ImageExportOptions WrappedValue => _imageExportOptions;

        public void SetViewsAndSheets(ICollection<IElementId> element)
        {
            // Builds a new List of Revit ElementIds from the wrappers and hands it to Revit; a
            // null collection makes Select throw ArgumentNullException before Revit is called.
            _imageExportOptions.SetViewsAndSheets(element.Select(e => ((ElementIdWrapper)e).WrappedValue).ToList());
        }

        public string GetFileName(IDocument document, IElementId element)
        {
            // Calls Revit's static GetFileName, so the result depends only on the document and
            // element id, never on the options held by this wrapper.
            return global::Autodesk.Revit.DB.ImageExportOptions.GetFileName(((DocumentWrapper)document).WrappedValue, ((ElementIdWrapper)element).WrappedValue);
        }

        #region Interface Properties

        /// <summary>
        /// A numeric enum cast does not validate, so a value with no counterpart passes through as
        /// an unnamed enum value instead of failing here.
        /// </summary>
        public ExportRange ExportRange { get => (ExportRange)WrappedValue.ExportRange; set => WrappedValue.ExportRange = (global::Autodesk.Revit.DB.ExportRange)value; }
        string IImageExportOptions.FilePath { get => WrappedValue.FilePath; set => WrappedValue.FilePath = value; }
        FitDirectionType IImageExportOptions.FitDirection { get => (FitDirectionType)WrappedValue.FitDirection; set => WrappedValue.FitDirection = (global::Autodesk.Revit.DB.FitDirectionType)value; }
        ImageFileType IImageExportOptions.HLRandWFViewsFileType { get => (ImageFileType)WrappedValue.HLRandWFViewsFileType; set => WrappedValue.HLRandWFViewsFileType = (global::Autodesk.Revit.DB.ImageFileType)value; }
        ImageResolution IImageExportOptions.ImageResolution { get => (ImageResolution)WrappedValue.ImageResolution; set => WrappedValue.ImageResolution = (global::Autodesk.Revit.DB.ImageResolution)value; }
        int IImageExportOptions.PixelSize { get => WrappedValue.PixelSize; set => WrappedValue.PixelSize = value; }
        ImageFileType IImageExportOptions.ShadowViewsFileType { get => (ImageFileType)WrappedValue.ShadowViewsFileType; set => WrappedValue.ShadowViewsFileType = (global::Autodesk.Revit.DB.ImageFileType)value; }
        bool IImageExportOptions.ShouldCreateWebSite { get => WrappedValue.ShouldCreateWebSite; set => WrappedValue.ShouldCreateWebSite = value; }
        string IImageExportOptions.ViewName { get => WrappedValue.ViewName; set => WrappedValue.ViewName = value; }
        int IImageExportOptions.Zoom { get => WrappedValue.Zoom; set => WrappedValue.Zoom = value; }
        ZoomFitType IImageExportOptions.ZoomType { get => (ZoomFitType)WrappedValue.ZoomType; set => WrappedValue.ZoomType = (global::Autodesk.Revit.DB.ZoomFitType)value; }

        #endregion
    }
}
