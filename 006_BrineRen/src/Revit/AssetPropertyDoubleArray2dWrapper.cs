/*
 * Presents a Revit two-value double array asset property, handing out its values through the
 * RevitCommon double-array interface.
 */
namespace BrineRen.Revit
{
    public class AssetPropertyDoubleArray2dWrapper : AssetPropertyWrapper, RevitCommon.IAssetPropertyDoubleArray2d
    {
        /// <summary>
        /// Typed view of the inherited _assetProperty field; it is null if that field holds another
        /// property kind.
        /// </summary>
        protected Autodesk.Revit.Utility.AssetPropertyDoubleArray2d _assetPropertyDoubleArray2d
        {
            get
            {
                return _assetProperty as Autodesk.Revit.Utility.AssetPropertyDoubleArray2d;
            }
            set
            {
                _assetProperty = value;
            }
        }

        public AssetPropertyDoubleArray2dWrapper(Autodesk.Revit.Utility.AssetPropertyDoubleArray2d assetPropertyDouble) : base(assetPropertyDouble)
        {
        }

        public Autodesk.Revit.Utility.AssetPropertyDoubleArray2d WrappedValue
        {
            get
            {
                return _assetPropertyDoubleArray2d;
            }
        }

        /// <summary>
        /// Each read makes a new DoubleArrayWrapper around the DoubleArray that Revit returns; this
        /// getter copies no values of its own.
        /// </summary>
        public RevitCommon.IDoubleArray Value
        {
            get
            {
                return new DoubleArrayWrapper(_assetPropertyDoubleArray2d.Value);
            }
        }
    }
}
