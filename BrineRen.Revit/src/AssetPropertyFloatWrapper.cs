/*
 * Exposes a Revit float asset property through IAssetPropertyFloat with a read, a write and a
 * validity check, each forwarded to the wrapped object.
 */
using Autodesk.Revit.DB.Visual;
using BrineRen.RevitCommon;

namespace BrineRen.Revit
{
	/// <summary>
	/// IAssetPropertyFloat wrapper around Autodesk.Revit.DB.Visual.AssetPropertyFloat
	/// </summary>
	public class AssetPropertyFloatWrapper : AssetPropertyWrapper, IAssetPropertyFloat
	{
		protected AssetPropertyFloat _assetPropertyFloat
		{
			get
			{
				return _assetProperty as AssetPropertyFloat;
			}
			set
			{
				_assetProperty = value;
			}
		}

		public AssetPropertyFloatWrapper(AssetPropertyFloat assetPropertyDistance) : base(assetPropertyDistance)
		{
		}

		public AssetPropertyFloat WrappedValue
		{
			get
			{
				return _assetPropertyFloat;
			}
		}

		public bool IsValidValue(float value)
		{
			return _assetPropertyFloat.IsValidValue(value);
		}

		public float Value
		{
			get
			{
				return _assetPropertyFloat.Value;
			}
			// Assigns straight to the Revit property with no check here; IsValidValue can test a
			// value first.
			set
			{
				_assetPropertyFloat.Value = value;
			}
		}
	}
}
