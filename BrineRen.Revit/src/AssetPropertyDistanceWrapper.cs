/*
 * Exposes a Revit distance asset property through IAssetPropertyDistance by forwarding each read
 * to the wrapped Revit object, which the base class keeps in its one shared field.
 */
using System;
using Autodesk.Revit.DB.Visual;
using BrineRen.RevitCommon;
using BrineRen.RevitCommon.Helpers;

namespace BrineRen.Revit
{
	/// <summary>
	/// IAssetPropertyDistance wrapper around Autodesk.Revit.DB.Visual.AssetPropertyDistance
	/// </summary>
	public class AssetPropertyDistanceWrapper : AssetPropertyWrapper, IAssetPropertyDistance
	{
		protected AssetPropertyDistance _assetPropertyDistance
		{
			get
			{
				return _assetProperty as AssetPropertyDistance;
			}
			set
			{
				_assetProperty = value;
			}
		}

		public AssetPropertyDistanceWrapper(AssetPropertyDistance assetPropertyDistance) : base(assetPropertyDistance)
		{
		}

		public AssetPropertyDistance WrappedValue
		{
			get
			{
				return _assetPropertyDistance;
			}
		}

		[Obsolete("Use GetUnitTypeId")]
		public DisplayUnitType DisplayUnitType
		{
			get
			{
				// The cast carries the Revit enum's numeric value into the returned
				// DisplayUnitType, so the two enums must keep the same numbering.
				return (DisplayUnitType)_assetPropertyDistance.DisplayUnitType;
			}
		}
		/// <summary>
		/// Reads the same stored unit as DisplayUnitType, converts it with
		/// UnitsHelper.DisplayUnitToUnit and wraps the result in a new object on every call.
		/// </summary>
		public IForgeTypeId GetUnitTypeId()
		{
			return new ForgeTypeIdWrapper(UnitsHelper.DisplayUnitToUnit((DisplayUnitType)_assetPropertyDistance.DisplayUnitType));
		}

		public double Value
		{
			get
			{
				return _assetPropertyDistance.Value;
			}
		}

		public bool IsValidValue(double value)
		{
			return _assetPropertyDistance.IsValidValue(value);
		}
	}
}
