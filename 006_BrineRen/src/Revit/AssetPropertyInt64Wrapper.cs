/*
 * Presents a Revit 64-bit integer asset property as IAssetPropertyInt64, reading its value from
 * the Revit object in the base AssetPropertyWrapper field.
 */
namespace BrineRen.Revit
{
    public class AssetPropertyInt64Wrapper : AssetPropertyWrapper, RevitCommon.IAssetPropertyInt64
    {
        protected Autodesk.Revit.Utility.AssetPropertyInt64 _assetPropertyInt64
        {
            get
            {
                return _assetProperty as Autodesk.Revit.Utility.AssetPropertyInt64;
            }
            set
            {
                _assetProperty = value;
            }
        }

        public AssetPropertyInt64Wrapper(Autodesk.Revit.Utility.AssetPropertyInt64 assetPropertyInt64) : base(assetPropertyInt64)
        {
        }

        public Autodesk.Revit.Utility.AssetPropertyInt64 WrappedValue
        {
            get
            {
                return _assetPropertyInt64;
            }
        }

        /// <summary>
        /// Returned as long, so values beyond the int range pass through without truncation.
        /// </summary>
        public long Value
        {
            get
            {
                return _assetPropertyInt64.Value;
            }
        }
    }
}
