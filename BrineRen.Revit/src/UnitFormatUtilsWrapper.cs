/*
 * Exposes Revit's UnitFormatUtils formatting and parsing through IUnitFormatUtils. Every overload
 * converts the spec id to a legacy UnitType with UnitsHelper.SpecToUnit and a cast. It also
 * unwraps the units and any options from their concrete wrapper types, and returns Revit's result
 * unchanged.
 */
using BrineRen.RevitCommon;
using BrineRen.RevitCommon.Helpers;

namespace BrineRen.Revit
{
	public class UnitFormatUtilsWrapper : IUnitFormatUtils
	{

		/// <summary>
		/// The forEditing flag is passed for both Boolean parameters of Revit's Format, so maximum
		/// accuracy is requested exactly when formatting for editing.
		/// </summary>
		public string Format(IUnits units, IForgeTypeId specTypeId, double value, bool forEditing) => Autodesk.Revit.DB.UnitFormatUtils.Format(((UnitsWrapper)units).WrappedValue, (Autodesk.Revit.DB.UnitType)UnitsHelper.SpecToUnit(specTypeId), value, forEditing, forEditing);

		public string Format(IUnits units, IForgeTypeId specTypeId, double value, bool forEditing, IFormatValueOptions formatValueOptions) => Autodesk.Revit.DB.UnitFormatUtils.Format(((UnitsWrapper)units).WrappedValue, (Autodesk.Revit.DB.UnitType)UnitsHelper.SpecToUnit(specTypeId), value, forEditing, forEditing, ((FormatValueOptionsWrapper)formatValueOptions).WrappedValue);

		public bool TryParse(IUnits units, IForgeTypeId specTypeId, string stringToParse, out double value)
		{
			return Autodesk.Revit.DB.UnitFormatUtils.TryParse(((UnitsWrapper)units).WrappedValue, (Autodesk.Revit.DB.UnitType)UnitsHelper.SpecToUnit(specTypeId), stringToParse, out value);
		}

		public bool TryParse(IUnits units, IForgeTypeId specTypeId, string stringToParse, IValueParsingOptions valueParsingOptions, out double value)
		{
			return Autodesk.Revit.DB.UnitFormatUtils.TryParse(((UnitsWrapper)units).WrappedValue, (Autodesk.Revit.DB.UnitType)UnitsHelper.SpecToUnit(specTypeId), stringToParse, ((ValueParsingOptionsWrapper)valueParsingOptions).WrappedValue, out value);
		}

		/// <summary>
		/// Works like the shorter overload but also hands back Revit's message text through the
		/// extra out parameter.
		/// </summary>
		public bool TryParse(IUnits units, IForgeTypeId specTypeId, string stringToParse, out double value, out string message)
		{
			return Autodesk.Revit.DB.UnitFormatUtils.TryParse(((UnitsWrapper)units).WrappedValue, (Autodesk.Revit.DB.UnitType)UnitsHelper.SpecToUnit(specTypeId), stringToParse, out value, out message);
		}

		/// <summary>
		/// Combines parsing options with the message output, and the options must be a
		/// ValueParsingOptionsWrapper.
		/// </summary>
		public bool TryParse(IUnits units, IForgeTypeId specTypeId, string stringToParse, IValueParsingOptions valueParsingOptions, out double value, out string message)
		{
			return Autodesk.Revit.DB.UnitFormatUtils.TryParse(((UnitsWrapper)units).WrappedValue, (Autodesk.Revit.DB.UnitType)UnitsHelper.SpecToUnit(specTypeId), stringToParse, ((ValueParsingOptionsWrapper)valueParsingOptions).WrappedValue, out value, out message);
		}
	}
}
