using BrineRen.RevitCommon;
using BrineRen.RevitCommon.Helpers;

/// <summary>
/// Implementation of the BrineRen.RevitCommon.IFormatOptions
/// </summary>
namespace BrineRen.Revit
{
	/// <summary>
	/// Wraps the Revit FormatOptions class
	/// </summary>
	public class FormatOptionsWrapper : IFormatOptions
	{
		#region Class Implementation

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="formatOptions"></param>
		public FormatOptionsWrapper(Autodesk.Revit.DB.FormatOptions formatOptions)
		{
			_formatOptions = formatOptions;
		}

		/// <summary>
		/// Access to the underlying Revit object
		/// </summary>
		private Autodesk.Revit.DB.FormatOptions _formatOptions;

		/// <summary>
		/// Same instance as passed to the constructor, so changes through this wrapper alter that
		/// FormatOptions.
		/// </summary>
		public Autodesk.Revit.DB.FormatOptions WrappedValue => _formatOptions;

		/// <summary>
		/// Accuracy
		/// </summary>
		public double Accuracy
		{
			get
			{
				return _formatOptions.Accuracy;
			}
			set
			{
				_formatOptions.Accuracy = value;
			}
		}

		/// <summary>
		/// DisplayUnits (DEPRECATED)
		/// </summary>
		[System.Obsolete("Use GetUnitTypeId() and SetUnitTypeId()")]
		public DisplayUnitType DisplayUnits
		{
			get
			{
				return (DisplayUnitType)_formatOptions.DisplayUnits;
			}
			set
			{
				_formatOptions.DisplayUnits = (Autodesk.Revit.DB.DisplayUnitType)value;
			}
		}

		/// <summary>
		/// Returns the internal UnitTypeId
		/// </summary>
		/// <returns>The UnitTypeId</returns>
		public IForgeTypeId GetUnitTypeId()
		{
			// Converts the enum to a unit id on each call, so the result reflects the current
			// DisplayUnits.
			return new ForgeTypeIdWrapper(UnitsHelper.DisplayUnitToUnit((DisplayUnitType)_formatOptions.DisplayUnits));
		}

		/// <summary>
		/// Sets the UnitTypeId value
		/// </summary>
		/// <param name="unitTypeId"></param>
		public void SetUnitTypeId(IForgeTypeId unitTypeId)
		{
			// The id is converted back to the enum; only ids that UnitsHelper can map can be
			// stored.
			_formatOptions.DisplayUnits = (Autodesk.Revit.DB.DisplayUnitType)UnitsHelper.UnitToDisplayUnit(unitTypeId);
		}

		/// <summary>
		/// RoundingMethod
		/// </summary>
		public BrineRen.RevitCommon.Enums.RoundingMethod RoundingMethod
		{
			get
			{
				// Cast between the BrineRen enum and the Revit property's enum; the number passes
				// unchanged.
				return (RevitCommon.Enums.RoundingMethod)_formatOptions.RoundingMethod;
			}
			set
			{
				_formatOptions.RoundingMethod = (Autodesk.Revit.DB.RoundingMethod)value;
			}
		}

		/// <summary>
		/// SuppressLeadingZeros
		/// </summary>
		public bool SuppressLeadingZeros
		{
			get
			{
				return _formatOptions.SuppressLeadingZeros;
			}
			set
			{
				_formatOptions.SuppressLeadingZeros = value;
			}
		}

		/// <summary>
		/// SuppressSpaces
		/// </summary>
		public bool SuppressSpaces
		{
			get
			{
				return _formatOptions.SuppressSpaces;
			}
			set
			{
				_formatOptions.SuppressSpaces = value;
			}
		}

		/// <summary>
		/// SuppressTrailingZeros
		/// </summary>
		public bool SuppressTrailingZeros
		{
			get
			{
				return _formatOptions.SuppressTrailingZeros;
			}
			set
			{
				_formatOptions.SuppressTrailingZeros = value;
			}
		}

		/// <summary>
		/// UnitSymbol (DEPRECATED)
		/// </summary>
		[System.Obsolete("Use GetSymbolTypeId")]
		public BrineRen.RevitCommon.Enums.UnitSymbolType UnitSymbol
		{
			get
			{
				return (RevitCommon.Enums.UnitSymbolType)_formatOptions.UnitSymbol;
			}
			set
			{
				_formatOptions.UnitSymbol = (Autodesk.Revit.DB.UnitSymbolType)value;
			}
		}

		/// <summary>
		/// Returns the internal unit symbol
		/// </summary>
		/// <returns>Unit symbol id</returns>
		public IForgeTypeId GetSymbolTypeId()
		{
			// Derived from the UnitSymbol enum on each call, so it follows later changes to
			// UnitSymbol.
			return new ForgeTypeIdWrapper(UnitsHelper.UnitSymbolToSymbol((RevitCommon.Enums.UnitSymbolType)_formatOptions.UnitSymbol));
		}

		/// <summary>
		/// Sets the internal Unit Symbol
		/// </summary>
		/// <param name="symbolTypeId"></param>
		public void SetSymbolTypeId(IForgeTypeId symbolTypeId)
		{
			// Round-trips through the enum, so only symbols UnitsHelper maps can be set.
			_formatOptions.UnitSymbol = (Autodesk.Revit.DB.UnitSymbolType)UnitsHelper.SymbolToUnitSymbol(symbolTypeId);
		}

		/// <summary>
		/// UseDefault
		/// </summary>
		public bool UseDefault
		{
			get
			{
				return _formatOptions.UseDefault;
			}
			set
			{
				_formatOptions.UseDefault = value;
			}
		}

		/// <summary>
		/// UseDigitGrouping
		/// </summary>
		public bool UseDigitGrouping
		{
			get
			{
				return _formatOptions.UseDigitGrouping;
			}
			set
			{
				_formatOptions.UseDigitGrouping = value;
			}
		}

		/// <summary>
		/// UsePlusPrefix
		/// </summary>
		public bool UsePlusPrefix
		{
			get
			{
				return _formatOptions.UsePlusPrefix;
			}
			set
			{
				_formatOptions.UsePlusPrefix = value;
			}
		}

		#endregion Class Implementation
	}
}
