/*
 * Wraps a Revit unsigned 64-bit asset property behind IAssetPropertyUInt64 and reads its value
 * straight from the wrapped object.
 */
using BrineRen.RevitCommon;
using Autodesk.Revit;
using Autodesk.Revit.Utility;

namespace BrineRen.Revit
{
    public class AssetPropertyUInt64Wrapper : AssetPropertyWrapper, IAssetPropertyUInt64
    {
        protected AssetPropertyUInt64 _assetPropertyUInt64 { get { return _assetProperty as AssetPropertyUInt64; } set { _assetProperty = value; } }

        public AssetPropertyUInt64Wrapper(Autodesk.Revit.Utility.AssetPropertyUInt64 assetPropertyUInt64) : base(assetPropertyUInt64)
        {
            
        }

        public new AssetPropertyUInt64 WrappedValue => _assetPropertyUInt64 ;

        /// <summary>
        /// Not cached: each read goes to the Revit property.
        /// </summary>
        public ulong Value => _assetPropertyUInt64.Value ;
    }
}
