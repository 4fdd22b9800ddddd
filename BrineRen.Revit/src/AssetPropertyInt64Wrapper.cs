/*
 * Exposes a Revit AssetPropertyInt64 through IAssetPropertyInt64 as a read-only long value read
 * from the wrapped object in the base class field.
 */
using Autodesk.Revit.DB.Visual;
using BrineRen.RevitCommon;

namespace BrineRen.Revit
{
	/// <summary>
	/// IAssetPropertyInt64 wrapper around Autodesk.Revit.DB.Visual.AssetPropertyInt64
	/// </summary>
	public class AssetPropertyInt64Wrapper : AssetPropertyWrapper, IAssetPropertyInt64
	{
		/// <summary>
		/// Typed view of the base field; it yields null instead of an exception if the field holds
		/// another type.
		/// </summary>
		protected AssetPropertyInt64 _assetPropertyInt64
		{
			get
			{
				return _assetProperty as AssetPropertyInt64;
			}
			set
			{
				_assetProperty = value;
			}
		}

		public AssetPropertyInt64Wrapper(AssetPropertyInt64 assetPropertyInt64) : base(assetPropertyInt64)
		{
		}

		public AssetPropertyInt64 WrappedValue
		{
			get
			{
				return _assetPropertyInt64;
			}
		}

		public long Value
		{
			get
			{
				return _assetPropertyInt64.Value;
			}
		}
	}
}
