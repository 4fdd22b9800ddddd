/*
 * Presents a Revit integer asset property as IAssetPropertyInteger, reading its 32-bit value from
 * the Revit object in the base AssetPropertyWrapper field.
 */
namespace BrineRen.Revit
{
    public class AssetPropertyIntegerWrapper : AssetPropertyWrapper, RevitCommon.IAssetPropertyInteger
    {
        /// <summary>
        /// Typed view of the inherited _assetProperty field. It is null if that field holds another
        /// property kind, and Value then throws.
        /// </summary>
        protected Autodesk.Revit.Utility.AssetPropertyInteger _assetPropertyInteger
        {
            get
            {
                return _assetProperty as Autodesk.Revit.Utility.AssetPropertyInteger;
            }
            set
            {
                _assetProperty = value;
            }
        }

        public AssetPropertyIntegerWrapper(Autodesk.Revit.Utility.AssetPropertyInteger assetPropertyInteger) : base(assetPropertyInteger)
        {
        }

        public Autodesk.Revit.Utility.AssetPropertyInteger WrappedValue
        {
            get
            {
                return _assetPropertyInteger;
            }
        }

        public int Value
        {
            get
            {
                return _assetPropertyInteger.Value;
            }
        }
    }
}
