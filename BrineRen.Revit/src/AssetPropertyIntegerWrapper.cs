/*
 * Exposes a Revit integer asset property through IAssetPropertyInteger as a readable and writable
 * int, forwarded to the wrapped object.
 */
using Autodesk.Revit.DB.Visual;
using BrineRen.RevitCommon;

namespace BrineRen.Revit
{
	/// <summary>
	/// IAssetPropertyInteger wrapper around Autodesk.Revit.DB.Visual.AssetPropertyInteger
	/// </summary>
	public class AssetPropertyIntegerWrapper : AssetPropertyWrapper, IAssetPropertyInteger
	{
		protected AssetPropertyInteger _assetPropertyInteger
		{
			get
			{
				return _assetProperty as AssetPropertyInteger;
			}
			set
			{
				_assetProperty = value;
			}
		}

		public AssetPropertyIntegerWrapper(AssetPropertyInteger assetPropertyInteger) : base(assetPropertyInteger)
		{
		}

		public AssetPropertyInteger WrappedValue
		{
			get
			{
				return _assetPropertyInteger;
			}
		}

		public int Value
		{
			get
			{
				return _assetPropertyInteger.Value;
			}
			// Writes go straight to the Revit property; this wrapper offers no validity check of
			// its own.
			set
			{
				_assetPropertyInteger.Value = value;
			}
		}
	}
}
