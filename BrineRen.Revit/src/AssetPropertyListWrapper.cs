/*
 * Exposes a Revit list asset property through IAssetPropertyList, converting its elements between
 * Revit AssetProperty objects and IAssetProperty wrappers. Reads pass each element through the
 * shared Wrap factory, so every element gets the wrapper for its runtime type; writes and checks
 * unwrap through the base WrappedValue. Add, insert and remove calls forward straight to the Revit
 * list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB.Visual;
using BrineRen.RevitCommon;

namespace BrineRen.Revit
{
	/// <summary>
	/// IAssetPropertyList wrapper around Autodesk.Revit.DB.Visual.AssetPropertyList
	/// </summary>
	public class AssetPropertyListWrapper : AssetPropertyWrapper, IAssetPropertyList
	{
		protected AssetPropertyList _assetPropertyList
		{
			get
			{
				return _assetProperty as AssetPropertyList;
			}
			set
			{
				_assetProperty = value;
			}
		}

		public AssetPropertyListWrapper(AssetPropertyList assetPropertyDistance) : base(assetPropertyDistance)
		{
		}

		public AssetPropertyList WrappedValue
		{
			get
			{
				return _assetPropertyList;
			}
		}

		public IList<IAssetProperty> GetValue()
		{
			// Each call builds a new list of new wrappers, so two calls never return the same
			// wrapper objects.
			return _assetPropertyList
				.GetValue()
				.Select<AssetProperty, IAssetProperty>(AssetPropertyWrapper.Wrap)
				.ToList();
		}

		public void AddNewAssetAsColor(IColor value)
		{
			_assetPropertyList.AddNewAssetAsColor((value as ColorWrapper).WrappedValue);
		}

		public void AddNewAssetPropertyDouble(Double value)
		{
			_assetPropertyList.AddNewAssetPropertyDouble(value);
		}

		public void AddNewAssetPropertyInteger(Int32 value)
		{
			_assetPropertyList.AddNewAssetPropertyInteger(value);
		}

		public void InsertNewAssetAsColor(IColor value, int index)
		{
			_assetPropertyList.InsertNewAssetAsColor((value as ColorWrapper).WrappedValue, index);
		}

		public void InsertNewAssetPropertyDouble(Double value, int index)
		{
			_assetPropertyList.InsertNewAssetPropertyDouble(value, index);
		}

		public void InsertNewAssetPropertyInteger(Int32 value, int index)
		{
			_assetPropertyList.InsertNewAssetPropertyInteger(value, index);
		}

		public bool IsValidValue(IList<IAssetProperty> value)
		{
			// WrappedValue is reached through the AssetPropertyWrapper static type, so the base
			// member runs and returns the stored AssetProperty for any subclass; every element
			// must be an AssetPropertyWrapper.
			return _assetPropertyList.IsValidValue(value
				.Select<IAssetProperty, AssetProperty>(x => (x as AssetPropertyWrapper).WrappedValue)
				.ToList());
		}

		public void RemoveAssetProperty(Int32 index)
		{
			_assetPropertyList.RemoveAssetProperty(index);
		}

		public void SetValue(IList<IAssetProperty> value)
		{
			_assetPropertyList.SetValue(value
				.Select<IAssetProperty, AssetProperty>(x => (x as AssetPropertyWrapper).WrappedValue)
				.ToList());
		}
	}
}
