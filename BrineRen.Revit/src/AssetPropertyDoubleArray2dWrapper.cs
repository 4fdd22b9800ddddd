/*
 * Exposes a Revit two-component double array asset property through IAssetPropertyDoubleArray2d,
 * forwarding reads to the wrapped object held in the base class field.
 */
using Autodesk.Revit.DB.Visual;
using BrineRen.RevitCommon;

namespace BrineRen.Revit
{
	/// <summary>
	/// IAssetPropertyDoubleArray2d wrapper around Autodesk.Revit.DB.Visual.AssetPropertyDoubleArray2d
	/// </summary>
	public class AssetPropertyDoubleArray2dWrapper : AssetPropertyWrapper, IAssetPropertyDoubleArray2d
	{
		/// <summary>
		/// Typed view of the base field; the as cast gives null instead of throwing when the field
		/// holds another property type.
		/// </summary>
		protected AssetPropertyDoubleArray2d _assetPropertyDoubleArray2d
		{
			get
			{
				return _assetProperty as AssetPropertyDoubleArray2d;
			}
			set
			{
				_assetProperty = value;
			}
		}

		public AssetPropertyDoubleArray2dWrapper(AssetPropertyDoubleArray2d assetPropertyDouble) : base(assetPropertyDouble)
		{
		}

		public AssetPropertyDoubleArray2d WrappedValue
		{
			get
			{
				return _assetPropertyDoubleArray2d;
			}
		}

		public IDoubleArray Value
		{
			get
			{
				// Each read returns a new DoubleArrayWrapper around the array the Revit property
				// returns.
				return new DoubleArrayWrapper(_assetPropertyDoubleArray2d.Value);
			}
		}
	}
}
