/*
 * Exposes a Revit enum asset property as a plain Int32 through IAssetPropertyEnum, forwarding
 * reads, writes and validity checks to the wrapped object.
 */
using System;
using Autodesk.Revit.DB.Visual;
using BrineRen.RevitCommon;

namespace BrineRen.Revit
{
	/// <summary>
	/// IAssetPropertyEnum wrapper around Autodesk.Revit.DB.Visual.AssetPropertyEnum
	/// </summary>
	public class AssetPropertyEnumWrapper : AssetPropertyWrapper, IAssetPropertyEnum
	{
		protected AssetPropertyEnum _assetPropertyEnum
		{
			get
			{
				return _assetProperty as AssetPropertyEnum;
			}
			set
			{
				_assetProperty = value;
			}
		}

		public AssetPropertyEnumWrapper(AssetPropertyEnum assetPropertyDistance) : base(assetPropertyDistance)
		{
		}

		public AssetPropertyEnum WrappedValue
		{
			get
			{
				return _assetPropertyEnum;
			}
		}

		public bool IsValidValue(Int32 value)
		{
			return _assetPropertyEnum.IsValidValue(value);
		}

		public Int32 Value
		{
			get
			{
				return _assetPropertyEnum.Value;
			}
			// Writes go straight to the Revit property; this setter checks nothing itself, so
			// IsValidValue is the way to test a value first.
			set
			{
				_assetPropertyEnum.Value = value;
			}
		}
	}
}
