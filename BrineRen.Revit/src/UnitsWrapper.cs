/*
 * Adapts Revit's Units to IUnits and IStaticUnits. Separator and grouping properties translate by
 * casting between matching RevitCommon and Revit enums. Members that take a spec convert the spec
 * id to a legacy UnitType through UnitsHelper before calling Revit.
 */
using Autodesk.Revit.DB;
using System.Collections.Generic;
using System.Linq;
using BrineRen.RevitCommon;
using BrineRen.RevitCommon.Helpers;

namespace BrineRen.Revit
{
	public class UnitsWrapper : IUnits, IStaticUnits
	{
		private readonly Units _units;


		public UnitsWrapper(Units units)
		{
			_units = units;
		}

		public Units WrappedValue => _units;

		public RevitCommon.DecimalSymbol DecimalSymbol
		{
			get => (RevitCommon.DecimalSymbol)_units.DecimalSymbol;
			set => _units.DecimalSymbol = (Autodesk.Revit.DB.DecimalSymbol)value;
		}

		public RevitCommon.DigitGroupingAmount DigitGroupingAmount
		{
			get => (RevitCommon.DigitGroupingAmount)_units.DigitGroupingAmount;
			set => _units.DigitGroupingAmount = (Autodesk.Revit.DB.DigitGroupingAmount)value;
		}

		public RevitCommon.DigitGroupingSymbol DigitGroupingSymbol
		{
			get => (RevitCommon.DigitGroupingSymbol)_units.DigitGroupingSymbol;
			set => _units.DigitGroupingSymbol = (Autodesk.Revit.DB.DigitGroupingSymbol)value;
		}

		public bool IsValidObject => _units.IsValidObject;

		public IFormatOptions GetFormatOptions(IForgeTypeId specTypeId) => new FormatOptionsWrapper(_units.GetFormatOptions((UnitType)UnitsHelper.SpecToUnit(specTypeId)));

		public void SetFormatOptions(IForgeTypeId specTypeId, IFormatOptions options) => _units.SetFormatOptions((UnitType)UnitsHelper.SpecToUnit(specTypeId), ((FormatOptionsWrapper)options).WrappedValue);

		/// <summary>
		/// Uses the static Units API, not this instance: each modifiable UnitType is cast to the
		/// RevitCommon enum, looked up in UnitTypeToSpecTypeId and wrapped as a ForgeTypeIdWrapper.
		/// </summary>
		public IList<IForgeTypeId> GetModifiableSpecs() => Autodesk.Revit.DB.Units.GetModifiableUnitTypes().Select(x => UnitsHelper.UnitTypeToSpecTypeId[(RevitCommon.Enums.UnitType)x]).Select(x => new ForgeTypeIdWrapper(x)).ToList<IForgeTypeId>();

		/// <summary>
		/// Also static; it converts the spec back to a UnitType before asking Revit.
		/// </summary>
		public bool IsModifiableSpec(IForgeTypeId specTypeId) => Autodesk.Revit.DB.Units.IsModifiableUnitType((UnitType)UnitsHelper.SpecToUnit(specTypeId));
	}
}
