/*
 * Exposes a Revit time asset property through IAssetPropertyTime as a read-only DateTime taken
 * from the wrapped object.
 */
using System;
using Autodesk.Revit.DB.Visual;
using BrineRen.RevitCommon;

namespace BrineRen.Revit
{
	/// <summary>
	/// IAssetPropertyTime wrapper around Autodesk.Revit.DB.Visual.AssetPropertyTime
	/// </summary>
	public class AssetPropertyTimeWrapper : AssetPropertyWrapper, IAssetPropertyTime
	{
		/// <summary>
		/// Typed view of the base field; the as cast yields null rather than throwing when the
		/// field holds another property type.
		/// </summary>
		protected AssetPropertyTime _assetPropertyTime
		{
			get
			{
				return _assetProperty as AssetPropertyTime;
			}
			set
			{
				_assetProperty = value;
			}
		}

		public AssetPropertyTimeWrapper(AssetPropertyTime assetPropertyTime) : base(assetPropertyTime)
		{
		}

		public AssetPropertyTime WrappedValue
		{
			get
			{
				return _assetPropertyTime;
			}
		}

		public DateTime Value
		{
			get
			{
				return _assetPropertyTime.Value;
			}
		}
	}
}
