/*
 * Presents a Revit enum asset property as IAssetPropertyEnum, reporting the stored value.
 */
namespace BrineRen.Revit
{
    public class AssetPropertyEnumWrapper : AssetPropertyWrapper, RevitCommon.IAssetPropertyEnum
    {
        protected Autodesk.Revit.Utility.AssetPropertyEnum _assetPropertyEnum
        {
            get
            {
                return _assetProperty as Autodesk.Revit.Utility.AssetPropertyEnum;
            }
            set
            {
                _assetProperty = value;
            }
        }

        public AssetPropertyEnumWrapper(Autodesk.Revit.Utility.AssetPropertyEnum assetPropertyDistance) : base(assetPropertyDistance)
        {
        }

        public Autodesk.Revit.Utility.AssetPropertyEnum WrappedValue
        {
            get
            {
                return _assetPropertyEnum;
            }
        }

        /// <summary>
        /// Returns the raw integer from Revit without mapping it to any enum type, so callers must
        /// know which enumeration the property uses.
        /// </summary>
        public int Value
        {
            get
            {
                return _assetPropertyEnum.Value;
            }
        }
    }
}
