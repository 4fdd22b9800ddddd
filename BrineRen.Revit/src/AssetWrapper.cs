/*
 * Exposes a Revit Asset through IAsset, adding title, library name and asset type on top of the
 * property-collection members inherited from AssetPropertiesWrapper, whose field it shares.
 */
using System;
using Autodesk.Revit.DB.Visual;
using BrineRen.RevitCommon;

namespace BrineRen.Revit
{
	/// <summary>
	/// IAsset wrapper around Autodesk.Revit.DB.Visual.Asset
	/// </summary>
	public class AssetWrapper : AssetPropertiesWrapper, IAsset
	{
		protected Asset _asset
		{
			get
			{
				return _assetProperties as Asset;
			}
			set
			{
				_assetProperties = value;
			}
		}

		public AssetWrapper(Asset assetProperties) : base(assetProperties)
		{
		}

		public Asset WrappedValue
		{
			get
			{
				return _asset;
			}
		}
		
		#region Properties
		public AssetType AssetType
		{
			get
			{
				// The cast carries the Revit value's underlying number across into the returned
				// AssetType.
				return (AssetType)_asset.AssetType;
			}
		}

		public String LibraryName
		{
			get
			{
				return _asset.LibraryName;
			}
		}

		public String Title
		{
			get
			{
				return _asset.Title;
			}
		}
		#endregion
	}
}
