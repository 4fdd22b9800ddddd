/*
 * Exposes a Revit ImageType through IImageType, reading its path and load origin from the element
 * stored in the base type's shared element-type field.
 */
using System;
using BrineRen.RevitCommon;
using BrineRen.RevitCommon.Enums;

namespace BrineRen.Revit
{
    public class ImageTypeWrapper : ElementTypeWrapper, IImageType
    {
        protected Autodesk.Revit.DB.ImageType ImageType
        {
            get => _elementType as Autodesk.Revit.DB.ImageType;
            set => _elementType = value;
        }

        public ImageTypeWrapper(Autodesk.Revit.DB.ImageType imageType) : base(imageType)
        {
            ImageType = imageType;
        }

        public string Path => ImageType.Path;

        [Obsolete("Use Source property")]
        public bool IsLoadedFromFile => ImageType.IsLoadedFromFile();

        /// <summary>
        /// IsLoadedFromFile true maps to InstanceFile and false maps to OtherFile, so only these
        /// two sources are ever reported.
        /// </summary>
        public ImageTypeSource Source => ImageType.IsLoadedFromFile() ? ImageTypeSource.InstanceFile : ImageTypeSource.OtherFile;

        public Autodesk.Revit.DB.ImageType WrappedValue => ImageType;
    }
}
