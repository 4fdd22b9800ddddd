/*
 * Presents a Revit boolean asset property as IAssetPropertyBoolean. The Revit object is kept in
 * the base AssetPropertyWrapper field and its value is read on demand.
 */
namespace BrineRen.Revit
{
    public class AssetPropertyBooleanWrapper : AssetPropertyWrapper, RevitCommon.IAssetPropertyBoolean
    {
        /// <summary>
        /// Typed view of the inherited _assetProperty field. As in the sibling property wrappers,
        /// the as-cast gives null if the field holds another property kind.
        /// </summary>
        protected Autodesk.Revit.Utility.AssetPropertyBoolean _assetPropertyBoolean
        {
            get
            {
                return _assetProperty as Autodesk.Revit.Utility.AssetPropertyBoolean;
            }
            set
            {
                _assetProperty = value;
            }
        }

        public AssetPropertyBooleanWrapper(Autodesk.Revit.Utility.AssetPropertyBoolean assetPropertyBoolean) : base(assetPropertyBoolean)
        {
        }

        public Autodesk.Revit.Utility.AssetPropertyBoolean WrappedValue
        {
            get
            {
                return _assetPropertyBoolean;
            }
        }

        public bool Value
        {
            get
            {
                return _assetPropertyBoolean.Value;
            }
        }
    }
}
