/*
 * Presents a Revit 4-by-4 double matrix asset property, giving its entries through the RevitCommon
 * double-array wrapper.
 */
namespace BrineRen.Revit
{
    public class AssetPropertyDoubleMatrix44Wrapper : AssetPropertyWrapper, RevitCommon.IAssetPropertyDoubleMatrix44
    {
        protected Autodesk.Revit.Utility.AssetPropertyDoubleMatrix44 _assetPropertyDoubleMatrix44
        {
            get
            {
                return _assetProperty as Autodesk.Revit.Utility.AssetPropertyDoubleMatrix44;
            }
            set
            {
                _assetProperty = value;
            }
        }

        public AssetPropertyDoubleMatrix44Wrapper(Autodesk.Revit.Utility.AssetPropertyDoubleMatrix44 assetPropertyDouble) : base(assetPropertyDouble)
        {
        }

        public Autodesk.Revit.Utility.AssetPropertyDoubleMatrix44 WrappedValue
        {
            get
            {
                return _assetPropertyDoubleMatrix44;
            }
        }

        /// <summary>
        /// Each read wraps the DoubleArray Revit returns in a new DoubleArrayWrapper. The entries
        /// stay in one flat array, and this class does not define their row or column order.
        /// </summary>
        public RevitCommon.IDoubleArray Value
        {
            get
            {
                return new DoubleArrayWrapper(_assetPropertyDoubleMatrix44.Value);
            }
        }
    }
}
