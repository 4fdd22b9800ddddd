/*
 * Wraps a Revit string asset property behind IAssetPropertyString, keeping the Revit object in the
 * base field and reading its text on demand.
 */
using System;
using BrineRen.RevitCommon;
using Autodesk.Revit;
using Autodesk.Revit.Utility;

namespace BrineRen.Revit
{
    public class AssetPropertyStringWrapper : AssetPropertyWrapper, IAssetPropertyString
    {
        protected AssetPropertyString _assetPropertyString { get { return _assetProperty as AssetPropertyString; } set { _assetProperty = value; } }

        public AssetPropertyStringWrapper(Autodesk.Revit.Utility.AssetPropertyString assetPropertyDistance) : base(assetPropertyDistance)
        {
            
        }

        public new AssetPropertyString WrappedValue => _assetPropertyString ;

        public bool IsValidValue(string value)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// The getter reads the Revit object on each access, so it reflects changes made to that
        /// object elsewhere.
        /// </summary>
        public string Value { get => _assetPropertyString.Value ; set => throw new NotImplementedException(); }
    }
}
