/*
 * Adapts a Revit AppearanceAssetElement to IAppearanceAssetElement. It stores the element in the
 * base ElementWrapper field and wraps each Revit result it returns.
 */
using Autodesk.Revit.ApplicationServices;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Visual;
using BrineRen.RevitCommon;

namespace BrineRen.Revit
{
    public class AppearanceAssetElementWrapper : ElementWrapper, IAppearanceAssetElement
    {
        /// <summary>
        /// Typed view over the base class's _element field. The getter uses 'as', so it yields null
        /// if _element holds a different element type.
        /// </summary>
        protected AppearanceAssetElement _appearanceAssetElement
        {
            get => _element as AppearanceAssetElement;
            set => _element = value;
        }

        public AppearanceAssetElementWrapper(AppearanceAssetElement appearanceAssetElement)
        {
            _appearanceAssetElement = appearanceAssetElement;
        }

        public AppearanceAssetElement WrappedValue { get => _appearanceAssetElement; }
        public IAppearanceAssetElement Duplicate(string name) => new AppearanceAssetElementWrapper(_appearanceAssetElement.Duplicate(name));
        public IAsset GetRenderingAsset() => new AssetWrapper(_appearanceAssetElement.GetRenderingAsset());
        /// <summary>
        /// Expects the asset to be an AssetWrapper; any other IAsset implementation fails the cast
        /// with InvalidCastException.
        /// </summary>
        public void SetRenderingAsset(IAsset asset) => _appearanceAssetElement.SetRenderingAsset(((AssetWrapper)asset).WrappedValue);
    }
}
