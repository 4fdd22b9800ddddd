/*
 * Exposes a Revit four-component double asset property through IAssetPropertyDoubleArray4d,
 * accepting and returning values either as an IColor or as a list of doubles. Colors cross the
 * boundary by wrapping the Revit color in a ColorWrapper on reads and unwrapping it on writes and
 * checks; double lists pass through unchanged.
 */
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB.Visual;
using BrineRen.RevitCommon;

namespace BrineRen.Revit
{
	/// <summary>
	/// IAssetPropertyDoubleArray4d wrapper around Autodesk.Revit.DB.Visual.AssetPropertyDoubleArray4d
	/// </summary>
	public class AssetPropertyDoubleArray4dWrapper : AssetPropertyWrapper, IAssetPropertyDoubleArray4d
	{
		protected AssetPropertyDoubleArray4d _assetPropertyDoubleArray4d
		{
			get
			{
				return _assetProperty as AssetPropertyDoubleArray4d;
			}
			set
			{
				_assetProperty = value;
			}
		}

		public AssetPropertyDoubleArray4dWrapper(AssetPropertyDoubleArray4d assetPropertyDouble) : base(assetPropertyDouble)
		{
		}

		public AssetPropertyDoubleArray4d WrappedValue
		{
			get
			{
				return _assetPropertyDoubleArray4d;
			}
		}

		public IColor GetValueAsColor()
		{
			return new ColorWrapper(_assetPropertyDoubleArray4d.GetValueAsColor());
		}

		public IList<double> GetValueAsDoubles()
		{
			return _assetPropertyDoubleArray4d.GetValueAsDoubles();
		}

		/// <summary>
		/// The argument must be a ColorWrapper, since the as cast is followed directly by
		/// WrappedValue; the same holds for SetValueAsColor.
		/// </summary>
		public bool IsValidValue(IColor color)
		{
			return _assetPropertyDoubleArray4d.IsValidValue((color as ColorWrapper).WrappedValue);
		}

		public bool IsValidValue(IList<double> value)
		{
			return _assetPropertyDoubleArray4d.IsValidValue(value);
		}

		public void SetValueAsColor(IColor color)
		{
			_assetPropertyDoubleArray4d.SetValueAsColor((color as ColorWrapper).WrappedValue);
		}

		public void SetValueAsDoubles(IList<double> value)
		{
			_assetPropertyDoubleArray4d.SetValueAsDoubles(value);
		}

		public IDoubleArray Value
		{
			get
			{
				// Copies the values from GetValueAsDoubles, in order, into a new Revit DoubleArray
				// on each read; a foreach variable cannot be passed by ref, hence the local copy
				// before Append.
				Autodesk.Revit.DB.DoubleArray doubles = new Autodesk.Revit.DB.DoubleArray();
				foreach (double d in _assetPropertyDoubleArray4d.GetValueAsDoubles())
				{
					double d1 = d;
					doubles.Append(ref d1);
				}
				return new DoubleArrayWrapper(doubles);
			}
		}
	}
}
