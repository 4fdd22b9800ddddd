/*
 * Exposes a Revit double asset property through IAssetPropertyDouble; both the value read and the
 * validity check forward to the wrapped object kept in the base class field.
 */
using Autodesk.Revit.DB.Visual;
using BrineRen.RevitCommon;

namespace BrineRen.Revit
{
	/// <summary>
	/// AssetPropertyDoubleWrapper wrapper around Autodesk.Revit.DB.Visual.AssetPropertyDouble
	/// </summary>
	public class AssetPropertyDoubleWrapper : AssetPropertyWrapper, IAssetPropertyDouble
	{
		/// <summary>
		/// Typed view of the base field; the as cast gives null rather than throwing if the field
		/// holds another property type.
		/// </summary>
		protected AssetPropertyDouble _assetPropertyDouble
		{
			get
			{
				return _assetProperty as AssetPropertyDouble;
			}
			set
			{
				_assetProperty = value;
			}
		}

		public AssetPropertyDoubleWrapper(AssetPropertyDouble assetPropertyDouble) : base(assetPropertyDouble)
		{
		}

		public AssetPropertyDouble WrappedValue
		{
			get
			{
				return _assetPropertyDouble;
			}
		}

		#region Methods
		public double Value
		{
			get
			{
				return _assetPropertyDouble.Value;
			}
		}

		public bool IsValidValue(double value)
		{
			return _assetPropertyDouble.IsValidValue(value);
		}
		#endregion
	}
}
