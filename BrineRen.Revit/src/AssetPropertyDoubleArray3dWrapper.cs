/*
 * Exposes a Revit three-component double asset property through IAssetPropertyDoubleArray3d,
 * turning Revit XYZ values into IXYZ wrappers on reads and unwrapping them on writes and checks.
 * Each call forwards to the wrapped object held in the base class field.
 */
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB.Visual;
using BrineRen.RevitCommon;
using BrineRen.Revit;

namespace BrineRen.Revit
{
	/// <summary>
	/// IAssetPropertyDoubleArray3d wrapper around Autodesk.Revit.DB.Visual.AssetPropertyDoubleArray3d
	/// </summary>
	public class AssetPropertyDoubleArray3dWrapper : AssetPropertyWrapper, IAssetPropertyDoubleArray3d
	{
		protected AssetPropertyDoubleArray3d _assetPropertyDoubleArray3d
		{
			get
			{
				return _assetProperty as AssetPropertyDoubleArray3d;
			}
			set
			{
				_assetProperty = value;
			}
		}

		public AssetPropertyDoubleArray3dWrapper(AssetPropertyDoubleArray3d assetPropertyDouble) : base(assetPropertyDouble)
		{
		}

		public AssetPropertyDoubleArray3d WrappedValue
		{
			get
			{
				return _assetPropertyDoubleArray3d;
			}
		}

		public IList<double> GetValueAsDoubles()
		{
			return _assetPropertyDoubleArray3d.GetValueAsDoubles();
		}

		public IXYZ GetValueAsXYZ()
		{
			return new XYZWrapper(_assetPropertyDoubleArray3d.GetValueAsXYZ());
		}

		/// <summary>
		/// The argument must be an XYZWrapper, because the as cast is followed directly by
		/// WrappedValue.
		/// </summary>
		public bool IsValidValue(IXYZ xyz)
		{
			return _assetPropertyDoubleArray3d.IsValidValue((xyz as XYZWrapper).WrappedValue);
		}

		public void SetValueAsXYZ(IXYZ xyz)
		{
			_assetPropertyDoubleArray3d.SetValueAsXYZ((xyz as XYZWrapper).WrappedValue);
		}

		public IDoubleArray Value
		{
			get
			{
				// Builds a fresh Revit DoubleArray on each read by copying the values in order, so
				// a value of (1, 2, 3) becomes three entries 1, 2, 3.
				Autodesk.Revit.DB.DoubleArray doubles = new Autodesk.Revit.DB.DoubleArray();
				foreach (double d in _assetPropertyDoubleArray3d.GetValueAsDoubles())
				{
					// A foreach variable cannot be passed by ref, so each value is copied into a
					// local that Append can take by reference.
					double d1 = d;
					doubles.Append(ref d1);
				}
				return new DoubleArrayWrapper(doubles);
			}
		}
	}
}
