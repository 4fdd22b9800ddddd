/*
 * Presents a Revit four-value double array asset property. It can be read as a color, as a copied
 * list of doubles, or through the RevitCommon double-array wrapper. The color path reads only the
 * first three entries.
 */
using System.Collections.Generic;

namespace BrineRen.Revit
{
    public class AssetPropertyDoubleArray4dWrapper : AssetPropertyWrapper, RevitCommon.IAssetPropertyDoubleArray4d
    {
        protected Autodesk.Revit.Utility.AssetPropertyDoubleArray4d _assetPropertyDoubleArray4d
        {
            get
            {
                return _assetProperty as Autodesk.Revit.Utility.AssetPropertyDoubleArray4d;
            }
            set
            {
                _assetProperty = value;
            }
        }

        public AssetPropertyDoubleArray4dWrapper(Autodesk.Revit.Utility.AssetPropertyDoubleArray4d assetPropertyDouble) : base(assetPropertyDouble)
        {
        }

        public Autodesk.Revit.Utility.AssetPropertyDoubleArray4d WrappedValue
        {
            get
            {
                return _assetPropertyDoubleArray4d;
            }
        }

        public RevitCommon.IColor GetValueAsColor()
        {
            // The fourth entry is dropped; each of the first three is scaled from 0 to 1 up to 0 to 255
            // and truncated by the byte cast, and values outside 0 to 1 do not clamp.
            Autodesk.Revit.DB.DoubleArray rgbaArray = _assetPropertyDoubleArray4d.Value;
            // Example: entries 0.5, 1.0, 0.0 and 1.0 give 127.5, 255 and 0 before the cast, so the
            // color is red 127, green 255, blue 0.
            return new ColorWrapper(new Autodesk.Revit.DB.Color((byte)(rgbaArray[0] * 255), (byte)(rgbaArray[1] * 255), (byte)(rgbaArray[2] * 255)));
        }

        /// <summary>
        /// Copies every entry, including the fourth that GetValueAsColor ignores, into a new List;
        /// later edits to that list are not carried back to the asset.
        /// </summary>
        public IList<double> GetValueAsDoubles()
        {
            IList<double> valueList = new List<double>();
            foreach (double value in _assetPropertyDoubleArray4d.Value)
            {
                valueList.Add(value);
            }
            return valueList;
        }

        public RevitCommon.IDoubleArray Value
        {
            get
            {
                return new DoubleArrayWrapper(_assetPropertyDoubleArray4d.Value);
            }
        }
    }
}
