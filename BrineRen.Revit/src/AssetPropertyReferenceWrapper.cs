/*
 * Exposes a Revit reference asset property through IAssetPropertyReference; it adds only the typed
 * WrappedValue, and everything else comes from AssetPropertyWrapper.
 */
using Autodesk.Revit.DB.Visual;
using BrineRen.RevitCommon;

namespace BrineRen.Revit
{
	/// <summary>
	/// IAssetPropertyReference wrapper around Autodesk.Revit.DB.Visual.AssetPropertyReference
	/// </summary>
	public class AssetPropertyReferenceWrapper : AssetPropertyWrapper, IAssetPropertyReference
	{
		protected AssetPropertyReference _assetPropertyReference
		{
			get
			{
				return _assetProperty as AssetPropertyReference;
			}
			set
			{
				_assetProperty = value;
			}
		}

		public AssetPropertyReferenceWrapper(AssetPropertyReference assetPropertyReference) : base(assetPropertyReference)
		{
		}

		/// <summary>
		/// Hides the base WrappedValue to return the same Revit object typed as
		/// AssetPropertyReference.
		/// </summary>
		public AssetPropertyReference WrappedValue
		{
			get
			{
				return _assetPropertyReference;
			}
		}
	}
}
