/*
 * Exposes a Revit ImageType through IImageType by storing it in ElementTypeWrapper's element-type
 * field and reading its path and source through a typed view of that field.
 */
using System;
using BrineRen.RevitCommon;

namespace BrineRen.Revit
{
    public class ImageTypeWrapper : ElementTypeWrapper, IImageType
    {
        /// <summary>
        /// Reads the base field with as, so it returns null if the stored type is not an ImageType.
        /// </summary>
        protected global::Autodesk.Revit.DB.ImageType ImageType { get => _elementType as global::Autodesk.Revit.DB.ImageType; set => _elementType = value; }

        public ImageTypeWrapper(global::Autodesk.Revit.DB.ImageType imageType) : base(imageType)
        {
            ImageType = imageType;
        }

        public string Path => ImageType.Path;
        [Obsolete("Use Source property")]
        public bool IsLoadedFromFile => (ImageType.Source == global::Autodesk.Revit.DB.ImageTypeSource.RevitImport ? false : true);
        public BrineRen.RevitCommon.Enums.ImageTypeSource Source => ImageType.Source;

        public global::Autodesk.Revit.DB.ImageType WrappedValue => ImageType;
    }
}
