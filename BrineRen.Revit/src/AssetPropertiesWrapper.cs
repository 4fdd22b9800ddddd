/*
 * Adapts Revit AssetProperties to IAssetProperties. Each lookup, by index or by name, passes the
 * Revit property through AssetPropertyWrapper.Wrap, so callers get interface objects rather than
 * Revit ones.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Visual;
using System.Drawing;
using BrineRen.RevitCommon;

namespace BrineRen.Revit
{
    public class AssetPropertiesWrapper : AssetPropertyWrapper, IAssetProperties
    {
        protected AssetProperties _assetProperties
        {
            get => _assetProperty as AssetProperties;
            set => _assetProperty = value;
        }

        public AssetPropertiesWrapper(AssetProperties assetProperties) : base(assetProperties)
        {
        }

        public AssetProperties WrappedValue { get => _assetProperties; }
        public IAssetProperty FindByName(string name) => AssetPropertyWrapper.Wrap(_assetProperties.FindByName(name));
        public IAssetProperty Get(int index) => AssetPropertyWrapper.Wrap(_assetProperties.Get(index));
        public bool IsValidIndex(int index) => _assetProperties.IsValidIndex(index);
        /// <summary>
        /// The indexers repeat Get and FindByName, so a bad index or an unknown name behaves the
        /// same way as through those methods; IsValidIndex can check an index beforehand.
        /// </summary>
        public IAssetProperty this[int index] { get => AssetPropertyWrapper.Wrap(_assetProperties.Get(index)); }
        public IAssetProperty this[string name] { get => AssetPropertyWrapper.Wrap(_assetProperties.FindByName(name)); }
        public int Size { get => _assetProperties.Size; }
    }
}
