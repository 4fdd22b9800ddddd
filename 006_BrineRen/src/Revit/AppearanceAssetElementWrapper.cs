/*
 * Adapts a Revit appearance asset element to the RevitCommon interface. The constructor stores it,
 * through the protected setter, in the base wrapper's _element field. Rendering assets are
 * converted to AssetWrapper on get and back from it on set.
 */
namespace BrineRen.Revit
{
    public class AppearanceAssetElementWrapper : ElementWrapper, RevitCommon.IAppearanceAssetElement
    {
        /// <summary>
        /// Typed view of the inherited _element field. The as-cast gives null if that field holds
        /// some other element type.
        /// </summary>
        protected Autodesk.Revit.DB.AppearanceAssetElement _appearanceAssetElement
        {
            get
            {
                return _element as Autodesk.Revit.DB.AppearanceAssetElement;
            }
            set
            {
                _element = value;
            }
        }

        public AppearanceAssetElementWrapper(Autodesk.Revit.DB.AppearanceAssetElement appearanceAssetElement)
        {
            _appearanceAssetElement = appearanceAssetElement;
        }

        public Autodesk.Revit.DB.AppearanceAssetElement WrappedValue
        {
            get
            {
                return _appearanceAssetElement;
            }
        }

        public RevitCommon.IAsset GetRenderingAsset()
        {
            return new AssetWrapper(_appearanceAssetElement.GetRenderingAsset());
        }

        /// <summary>
        /// The asset must be an AssetWrapper; any other IAsset makes the as-cast null, and the
        /// WrappedValue access then throws.
        /// </summary>
        public void SetRenderingAsset(RevitCommon.IAsset asset)
        {
            _appearanceAssetElement.SetRenderingAsset((asset as AssetWrapper).WrappedValue);
        }
    }
}
