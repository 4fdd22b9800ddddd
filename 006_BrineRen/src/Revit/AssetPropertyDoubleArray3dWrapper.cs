/*
 * Presents a Revit three-value double array asset property. Its values can be read as a copied
 * list, as an XYZ point, or through the RevitCommon double-array wrapper.
 */
using Autodesk.Revit.DB;
using System.Collections.Generic;

namespace BrineRen.Revit
{
    public class AssetPropertyDoubleArray3dWrapper : AssetPropertyWrapper, RevitCommon.IAssetPropertyDoubleArray3d
    {
        protected Autodesk.Revit.Utility.AssetPropertyDoubleArray3d _assetPropertyDoubleArray3d
        {
            get
            {
                return _assetProperty as Autodesk.Revit.Utility.AssetPropertyDoubleArray3d;
            }
            set
            {
                _assetProperty = value;
            }
        }

        public AssetPropertyDoubleArray3dWrapper(Autodesk.Revit.Utility.AssetPropertyDoubleArray3d assetPropertyDouble) : base(assetPropertyDouble)
        {
        }

        public Autodesk.Revit.Utility.AssetPropertyDoubleArray3d WrappedValue
        {
            get
            {
                return _assetPropertyDoubleArray3d;
            }
        }

        /// <summary>
        /// Copies every entry into a new List, so later edits to the list do not reach the asset.
        /// </summary>
        public IList<double> GetValueAsDoubles()
        {
            IList<double> valueList = new List<double>();
            foreach (double value in _assetPropertyDoubleArray3d.Value)
            {
                valueList.Add(value);
            }
            return valueList;
        }

        /// <summary>
        /// Reads entries 0, 1 and 2 as x, y and z. For example, the values 1.5, 0 and 2 give the
        /// point (1.5, 0, 2).
        /// </summary>
        public RevitCommon.IXYZ GetValueAsXYZ()
        {
            DoubleArray xyzArray = _assetPropertyDoubleArray3d.Value;
            return new XYZWrapper(new XYZ(xyzArray[0], xyzArray[1], xyzArray[2]));
        }

        /// <summary>
        /// Wraps the DoubleArray Revit returns in a new DoubleArrayWrapper on each read, without
        /// the copy that GetValueAsDoubles makes.
        /// </summary>
        public RevitCommon.IDoubleArray Value
        {
            get
            {
                return new DoubleArrayWrapper(_assetPropertyDoubleArray3d.Value);
            }
        }
    }
}
