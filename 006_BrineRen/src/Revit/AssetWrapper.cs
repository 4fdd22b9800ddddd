/*
 * Wraps a Revit Asset on top of AssetPropertiesWrapper, adding its type, library name and title.
 */
using BrineRen.RevitCommon;
using Autodesk.Revit.Utility;

namespace BrineRen.Revit
{
    public class AssetWrapper: AssetPropertiesWrapper, IAsset
    {
        /// <summary>
        /// Typed view of the base field _assetProperties, which the constructor fills with the
        /// Asset.
        /// </summary>
        protected Asset _asset { get { return _assetProperties as Asset; } set { _assetProperties = value; } }

        public AssetWrapper(Autodesk.Revit.Utility.Asset assetProperties) : base(assetProperties)
        {
        }

        public new Asset WrappedValue => _asset;

        /// <summary>
        /// Converts by numeric value, so the RevitCommon AssetType must keep Revit's numbering; an
        /// unmatched number passes through as an undefined member.
        /// </summary>
        public BrineRen.RevitCommon.AssetType AssetType => (BrineRen.RevitCommon.AssetType)_asset.AssetType ;

        public string LibraryName => _asset.LibraryName ;

        public string Title => _asset.Title ;
    }
}
