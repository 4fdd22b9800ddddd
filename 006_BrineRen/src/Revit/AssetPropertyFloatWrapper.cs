/*
 * Presents a Revit float asset property as IAssetPropertyFloat, reading its single-precision value
 * from the Revit object in the base AssetPropertyWrapper field.
 */
namespace BrineRen.Revit
{
    public class AssetPropertyFloatWrapper : AssetPropertyWrapper, RevitCommon.IAssetPropertyFloat
    {
        protected Autodesk.Revit.Utility.AssetPropertyFloat _assetPropertyFloat
        {
            get
            {
                return _assetProperty as Autodesk.Revit.Utility.AssetPropertyFloat;
            }
            set
            {
                _assetProperty = value;
            }
        }

        public AssetPropertyFloatWrapper(Autodesk.Revit.Utility.AssetPropertyFloat assetPropertyDistance) : base(assetPropertyDistance)
        {
        }

        public Autodesk.Revit.Utility.AssetPropertyFloat WrappedValue
        {
            get
            {
                return _assetPropertyFloat;
            }
        }

        /// <summary>
        /// Stays float rather than widening to double, matching the Revit property's own type.
        /// </summary>
        public float Value
        {
            get
            {
                return _assetPropertyFloat.Value;
            }
        }
    }
}
