/*
 * Exposes a Revit float array asset property through IAssetPropertyFloatArray as a read-only list,
 * forwarding to the wrapped object in the base class field.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB.Visual;
using BrineRen.RevitCommon;

namespace BrineRen.Revit
{
	/// <summary>
	/// IAssetPropertyFloatArray wrapper around Autodesk.Revit.DB.Visual.AssetPropertyFloatArray
	/// </summary>
	public class AssetPropertyFloatArrayWrapper : AssetPropertyWrapper, IAssetPropertyFloatArray
	{
		protected AssetPropertyFloatArray _assetPropertyFloatArray
		{
			get
			{
				return _assetProperty as AssetPropertyFloatArray;
			}
			set
			{
				_assetProperty = value;
			}
		}

		public AssetPropertyFloatArrayWrapper(AssetPropertyFloatArray assetPropertyDistance) : base(assetPropertyDistance)
		{
		}

		public AssetPropertyFloatArray WrappedValue
		{
			get
			{
				return _assetPropertyFloatArray;
			}
		}

		/// <summary>
		/// Returns whatever list the Revit property gives, with no wrapping or copying here.
		/// </summary>
		public IList<float> GetValue()
		{
			return _assetPropertyFloatArray.GetValue();
		}
	}
}
