/*
 * Exposes a Revit AssetPropertyUInt64 through IAssetPropertyUInt64 as a read-only UInt64 value
 * taken from the wrapped object in the base class field.
 */
using System;
using Autodesk.Revit.DB.Visual;
using BrineRen.RevitCommon;

namespace BrineRen.Revit
{
	/// <summary>
	/// IAssetPropertyUInt64 wrapper around Autodesk.Revit.DB.Visual.AssetPropertyUInt64
	/// </summary>
	public class AssetPropertyUInt64Wrapper : AssetPropertyWrapper, IAssetPropertyUInt64
	{
		/// <summary>
		/// Typed view of the base field; it yields null instead of an exception if the field holds
		/// another type.
		/// </summary>
		protected AssetPropertyUInt64 _assetPropertyUInt64
		{
			get
			{
				return _assetProperty as AssetPropertyUInt64;
			}
			set
			{
				_assetProperty = value;
			}
		}

		public AssetPropertyUInt64Wrapper(AssetPropertyUInt64 assetPropertyUInt64) : base(assetPropertyUInt64)
		{
		}

		public AssetPropertyUInt64 WrappedValue
		{
			get
			{
				return _assetPropertyUInt64;
			}
		}

		public UInt64 Value
		{
			get
			{
				return _assetPropertyUInt64.Value;
			}
		}
	}
}
