/*
 * Exposes a Revit string asset property through IAssetPropertyString with a read, a write and a
 * validity check, each forwarded to the wrapped object in the base class field.
 */
using System;
using Autodesk.Revit.DB.Visual;
using BrineRen.RevitCommon;

namespace BrineRen.Revit
{
	/// <summary>
	/// IAssetPropertyString wrapper around Autodesk.Revit.DB.Visual.AssetPropertyString
	/// </summary>
	public class AssetPropertyStringWrapper : AssetPropertyWrapper, IAssetPropertyString
	{
		protected AssetPropertyString _assetPropertyString
		{
			get
			{
				return _assetProperty as AssetPropertyString;
			}
			set
			{
				_assetProperty = value;
			}
		}

		public AssetPropertyStringWrapper(AssetPropertyString assetPropertyDistance) : base(assetPropertyDistance)
		{
		}

		public AssetPropertyString WrappedValue
		{
			get
			{
				return _assetPropertyString;
			}
		}

		public bool IsValidValue(String value)
		{
			return _assetPropertyString.IsValidValue(value);
		}

		public String Value
		{
			get
			{
				return _assetPropertyString.Value;
			}
			// Assigns straight to the Revit property; nothing here checks the value, so
			// IsValidValue is the way to test it first.
			set
			{
				_assetPropertyString.Value = value;
			}
		}
	}
}
