/*
 * Adapts a Revit AssetPropertyBoolean to IAssetPropertyBoolean, holding it in the
 * AssetPropertyWrapper base field and exposing its Value read-only.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Visual;
using BrineRen.RevitCommon;

namespace BrineRen.Revit
{
    public class AssetPropertyBooleanWrapper : AssetPropertyWrapper, IAssetPropertyBoolean
    {
        /// <summary>
        /// Typed view of the base field through 'as', so it is null when the field holds a
        /// different property type.
        /// </summary>
        protected AssetPropertyBoolean _assetPropertyBoolean
        {
            get => _assetProperty as AssetPropertyBoolean;
            set => _assetProperty = value;
        }

        public AssetPropertyBooleanWrapper(AssetPropertyBoolean assetPropertyBoolean) : base(assetPropertyBoolean)
        {
        }

        public AssetPropertyBoolean WrappedValue { get => _assetPropertyBoolean; }
        public bool Value { get => _assetPropertyBoolean.Value; }
    }
}
