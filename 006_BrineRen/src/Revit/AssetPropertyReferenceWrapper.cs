/*
 * Wraps a Revit reference-type asset property so it can be passed around as
 * IAssetPropertyReference, adding only a typed WrappedValue to the base wrapper.
 */
using BrineRen.RevitCommon;
using Autodesk.Revit;
using Autodesk.Revit.Utility;

namespace BrineRen.Revit
{
    public class AssetPropertyReferenceWrapper : AssetPropertyWrapper, IAssetPropertyReference
    {
        protected AssetPropertyReference _assetPropertyReference { get { return _assetProperty as AssetPropertyReference; } set { _assetProperty = value; } }

        public AssetPropertyReferenceWrapper(Autodesk.Revit.Utility.AssetPropertyReference assetPropertyReference) : base(assetPropertyReference)
        {
            
        }

        /// <summary>
        /// Same object the base class holds, returned as AssetPropertyReference instead of
        /// AssetProperty.
        /// </summary>
        public new AssetPropertyReference WrappedValue =>  _assetPropertyReference ;
    }
}
