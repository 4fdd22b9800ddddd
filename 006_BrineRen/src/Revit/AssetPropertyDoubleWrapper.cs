/*
 * Presents a Revit double asset property as IAssetPropertyDouble, reading the value from the Revit
 * object held in the base AssetPropertyWrapper field.
 */
namespace BrineRen.Revit
{
    public class AssetPropertyDoubleWrapper : AssetPropertyWrapper, RevitCommon.IAssetPropertyDouble
    {
        /// <summary>
        /// Typed view of the inherited _assetProperty field. The as-cast makes it null, and Value
        /// then throws, if that field holds another property kind.
        /// </summary>
        protected Autodesk.Revit.Utility.AssetPropertyDouble _assetPropertyDouble
        {
            get
            {
                return _assetProperty as Autodesk.Revit.Utility.AssetPropertyDouble;
            }
            set
            {
                _assetProperty = value;
            }
        }

        public AssetPropertyDoubleWrapper(Autodesk.Revit.Utility.AssetPropertyDouble assetPropertyDouble) : base(assetPropertyDouble)
        {
        }

        public Autodesk.Revit.Utility.AssetPropertyDouble WrappedValue
        {
            get
            {
                return _assetPropertyDouble;
            }
        }

        public double Value
        {
            get
            {
                return _assetPropertyDouble.Value;
            }
        }
    }
}
