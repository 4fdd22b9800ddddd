/*
 * Presents a Revit float array asset property as IAssetPropertyFloatArray, exposing its values as
 * a list of floats.
 */
using System.Collections.Generic;

namespace BrineRen.Revit
{
    public class AssetPropertyFloatArrayWrapper : AssetPropertyWrapper, RevitCommon.IAssetPropertyFloatArray
    {
        protected Autodesk.Revit.Utility.AssetPropertyFloatArray _assetPropertyFloatArray
        {
            get
            {
                return _assetProperty as Autodesk.Revit.Utility.AssetPropertyFloatArray;
            }
            set
            {
                _assetProperty = value;
            }
        }

        public AssetPropertyFloatArrayWrapper(Autodesk.Revit.Utility.AssetPropertyFloatArray assetPropertyDistance) : base(assetPropertyDistance)
        {
        }

        public Autodesk.Revit.Utility.AssetPropertyFloatArray WrappedValue
        {
            get
            {
                return _assetPropertyFloatArray;
            }
        }

        /// <summary>
        /// Hands back the list from Revit's GetValue as it comes. Unlike GetValueAsDoubles in the
        /// double-array wrappers, this method builds no copy of its own.
        /// </summary>
        public IList<float> GetValue()
        {
            return _assetPropertyFloatArray.GetValue();
        }
    }
}
