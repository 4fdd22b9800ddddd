/*
 * Gives indexed and named access to a Revit AssetProperties collection. Each entry is looked up in
 * the Revit object held by the base AssetPropertyWrapper and passed to AssetPropertyWrapper.Wrap
 * to get its RevitCommon form.
 */
namespace BrineRen.Revit
{
    public class AssetPropertiesWrapper : AssetPropertyWrapper, RevitCommon.IAssetProperties
    {
        protected Autodesk.Revit.Utility.AssetProperties _assetProperties
        {
            get
            {
                return _assetProperty as Autodesk.Revit.Utility.AssetProperties;
            }
            set
            {
                _assetProperty = value;
            }
        }

        public AssetPropertiesWrapper(Autodesk.Revit.Utility.AssetProperties assetProperties) : base(assetProperties)
        {
        }

        public Autodesk.Revit.Utility.AssetProperties WrappedValue
        {
            get
            {
                return _assetProperties;
            }
        }

        /// <summary>
        /// Same path as the string indexer: both go straight to the Revit name indexer, so an
        /// unknown name behaves as that indexer does.
        /// </summary>
        public RevitCommon.IAssetProperty FindByName(string name)
        {
            return AssetPropertyWrapper.Wrap(_assetProperties[name]);
        }

        /// <summary>
        /// Identical to this[int]; checking the index is left to the Revit indexer.
        /// </summary>
        public RevitCommon.IAssetProperty Get(int index)
        {
            return AssetPropertyWrapper.Wrap(_assetProperties[index]);
        }

        public RevitCommon.IAssetProperty this[int index]
        {
            get
            {
                return AssetPropertyWrapper.Wrap(_assetProperties[index]);
            }
        }

        public RevitCommon.IAssetProperty this[string name]
        {
            get
            {
                return AssetPropertyWrapper.Wrap(_assetProperties[name]);
            }
        }

        /// <summary>
        /// Entry count, read from the Revit object on each access rather than stored here.
        /// </summary>
        public int Size
        {
            get
            {
                return _assetProperties.Size;
            }
        }
    }
}
