/*
 * Wraps a Revit time asset property behind IAssetPropertyTime and reads its DateTime straight from
 * the wrapped object.
 */
using System;
using BrineRen.RevitCommon;
using Autodesk.Revit;
using Autodesk.Revit.Utility;

namespace BrineRen.Revit
{
    public class AssetPropertyTimeWrapper : AssetPropertyWrapper, IAssetPropertyTime
    {
        protected AssetPropertyTime _assetPropertyTime { get { return _assetProperty as AssetPropertyTime; } set { _assetProperty = value; } }

        public AssetPropertyTimeWrapper(Autodesk.Revit.Utility.AssetPropertyTime assetPropertyTime) : base(assetPropertyTime)
        {
            
        }

        public new AssetPropertyTime WrappedValue => _assetPropertyTime ;

        /// <summary>
        /// Not cached: each read goes to the Revit property.
        /// </summary>
        public DateTime Value => _assetPropertyTime.Value ;
    }
}
