/*
 * Exposes a Revit AssetPropertyDoubleMatrix44 through IAssetPropertyDoubleMatrix44, forwarding
 * reads to the wrapped object held in the base class field.
 */
using Autodesk.Revit.DB.Visual;
using BrineRen.RevitCommon;
using BrineRen.Revit;

namespace BrineRen.Revit
{
	/// <summary>
	/// IAssetPropertyDoubleMatrix44 wrapper around Autodesk.Revit.DB.Visual.AssetPropertyDoubleMatrix44
	/// </summary>
	public class AssetPropertyDoubleMatrix44Wrapper : AssetPropertyWrapper, IAssetPropertyDoubleMatrix44
	{
		protected AssetPropertyDoubleMatrix44 _assetPropertyDoubleMatrix44
		{
			get
			{
				return _assetProperty as AssetPropertyDoubleMatrix44;
			}
			set
			{
				_assetProperty = value;
			}
		}

		public AssetPropertyDoubleMatrix44Wrapper(AssetPropertyDoubleMatrix44 assetPropertyDouble) : base(assetPropertyDouble)
		{
		}

		public AssetPropertyDoubleMatrix44 WrappedValue
		{
			get
			{
				return _assetPropertyDoubleMatrix44;
			}
		}

		public IDoubleArray Value
		{
			get
			{
				// Each read wraps the Revit array returned by the property in a new
				// DoubleArrayWrapper, rather than copying the values as the 3d and 4d wrappers do.
				return new DoubleArrayWrapper(_assetPropertyDoubleMatrix44.Value);
			}
		}
	}
}
