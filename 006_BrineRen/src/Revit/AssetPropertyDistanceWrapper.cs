/*
 * Presents a Revit distance asset property, reporting its numeric value and its display unit
 * converted to the RevitCommon unit enum.
 */
namespace BrineRen.Revit
{
    public class AssetPropertyDistanceWrapper : AssetPropertyWrapper, RevitCommon.IAssetPropertyDistance
    {
        /// <summary>
        /// Typed view of the inherited _assetProperty field; it is null if that field holds another
        /// property kind.
        /// </summary>
        protected Autodesk.Revit.Utility.AssetPropertyDistance _assetPropertyDistance
        {
            get
            {
                return _assetProperty as Autodesk.Revit.Utility.AssetPropertyDistance;
            }
            set
            {
                _assetProperty = value;
            }
        }

        public AssetPropertyDistanceWrapper(Autodesk.Revit.Utility.AssetPropertyDistance assetPropertyDistance) : base(assetPropertyDistance)
        {
        }

        public Autodesk.Revit.Utility.AssetPropertyDistance WrappedValue
        {
            get
            {
                return _assetPropertyDistance;
            }
        }

        /// <summary>
        /// The enum cast keeps the underlying integer, so RevitCommon.DisplayUnitType must give
        /// each unit the same numeric value as the Revit enum, or the unit will be misread.
        /// </summary>
        public RevitCommon.DisplayUnitType DisplayUnitType
        {
            get
            {
                return (RevitCommon.DisplayUnitType)_assetPropertyDistance.DisplayUnitType;
            }
        }

        public double Value
        {
            get
            {
                return _assetPropertyDistance.Value;
            }
        }
    }
}
