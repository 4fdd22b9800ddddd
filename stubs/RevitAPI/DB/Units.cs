// Stand-in for the Revit API (host program, not rebuilt): the 2020 units API (display unit types,
// unit types, format/parsing options, conversion to and from internal units — feet for lengths —,
// formatting and labels). Enum members are those the project names, numbered as BrineRen.RevitCommon
// numbers its copies (wrappers cast between the two).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace Autodesk.Revit.DB
{
    public enum DisplayUnitType { DUT_METERS = 0, DUT_FEET_FRACTIONAL_INCHES = 1, DUT_UNDEFINED = 2, DUT_CUSTOM = 3 }
    public enum UnitType { UT_Undefined = 0, UT_Custom = 1 }
    public enum UnitSymbolType { UST_NONE = 0 }
    public enum UnitGroup { Common = 0 }
    public enum DisplayUnit { METRIC = 0, IMPERIAL = 1 }
    public enum UnitSystem { Metric = 0, Imperial = 1 }
    public enum DecimalSymbol { Comma = 1 }
    public enum DigitGroupingAmount { }
    public enum DigitGroupingSymbol { }
    public enum RoundingMethod { }
    public enum AllowedValues { NonNegative = 0, All = 1, Positive = 2 }
    public enum gbXMLBuildingType { }

    public partial class FormatOptions : IDisposable
    {
        public FormatOptions() { UseDefault = true; }
        public FormatOptions(DisplayUnitType displayUnits) { DisplayUnits = displayUnits; }
        public FormatOptions(FormatOptions other)
        {
            UseDefault = other.UseDefault; DisplayUnits = other.DisplayUnits; Accuracy = other.Accuracy; RoundingMethod = other.RoundingMethod;
            UnitSymbol = other.UnitSymbol; SuppressLeadingZeros = other.SuppressLeadingZeros; SuppressTrailingZeros = other.SuppressTrailingZeros;
            SuppressSpaces = other.SuppressSpaces; UseDigitGrouping = other.UseDigitGrouping; UsePlusPrefix = other.UsePlusPrefix;
        }

        public bool UseDefault { get; set; }
        public DisplayUnitType DisplayUnits { get; set; } = DisplayUnitType.DUT_FEET_FRACTIONAL_INCHES;
        public double Accuracy { get; set; } = 0.01;
        public RoundingMethod RoundingMethod { get; set; }
        public UnitSymbolType UnitSymbol { get; set; }
        public bool SuppressLeadingZeros { get; set; }
        public bool SuppressTrailingZeros { get; set; }
        public bool SuppressSpaces { get; set; }
        public bool UseDigitGrouping { get; set; }
        public bool UsePlusPrefix { get; set; }
        public void Dispose() { }
    }

    public partial class FormatValueOptions : IDisposable
    {
        private FormatOptions _options = new FormatOptions();
        public bool AppendUnitSymbol { get; set; }
        public bool IsValidObject => true;
        public FormatOptions GetFormatOptions() => new FormatOptions(_options);
        public void SetFormatOptions(FormatOptions formatOptions) => _options = new FormatOptions(formatOptions);
        public void Dispose() { }
    }

    public partial class ValueParsingOptions : IDisposable
    {
        private FormatOptions _options = new FormatOptions();
        public AllowedValues AllowedValues { get; set; } = AllowedValues.All;
        public bool IsValidObject => true;
        public FormatOptions GetFormatOptions() => new FormatOptions(_options);
        public void SetFormatOptions(FormatOptions formatOptions) => _options = new FormatOptions(formatOptions);
        public void Dispose() { }
    }

    /// <summary>A document's unit settings: format options per unit type.</summary>
    public partial class Units : IDisposable
    {
        private readonly Dictionary<UnitType, FormatOptions> _options = new Dictionary<UnitType, FormatOptions>();

        public Units(UnitSystem unitSystem) { UnitSystem = unitSystem; }

        public UnitSystem UnitSystem { get; }
        public DecimalSymbol DecimalSymbol { get; set; }
        public DigitGroupingAmount DigitGroupingAmount { get; set; }
        public DigitGroupingSymbol DigitGroupingSymbol { get; set; }
        public bool IsValidObject => true;

        public FormatOptions GetFormatOptions(UnitType unitType)
            => _options.TryGetValue(unitType, out var o) ? new FormatOptions(o)
               : new FormatOptions(UnitSystem == UnitSystem.Metric ? DisplayUnitType.DUT_METERS : DisplayUnitType.DUT_FEET_FRACTIONAL_INCHES);

        public void SetFormatOptions(UnitType unitType, FormatOptions options)
        {
            if (!IsModifiableUnitType(unitType)) throw new ArgumentException("The unit type is not modifiable.");
            _options[unitType] = new FormatOptions(options);
        }

        public static bool IsModifiableUnitType(UnitType unitType) => unitType != UnitType.UT_Undefined && unitType != UnitType.UT_Custom;
        /// <summary>
        /// Both UnitType members declared here are unmodifiable, so this list is always empty,
        /// where Revit lists many unit types, and SetFormatOptions throws for either of them.
        /// </summary>
        public static IList<UnitType> GetModifiableUnitTypes() => Enum.GetValues(typeof(UnitType)).Cast<UnitType>().Where(IsModifiableUnitType).ToList();
        public void Dispose() { }
    }

    public static partial class UnitUtils
    {
        /// <summary>How many display units one internal unit (foot) is.</summary>
        private static double Factor(DisplayUnitType unit)
        {
            switch (unit)
            {
                case DisplayUnitType.DUT_METERS: return 0.3048;
                case DisplayUnitType.DUT_FEET_FRACTIONAL_INCHES: return 1;
                default: throw new ArgumentException("Invalid display unit: " + unit);
            }
        }

        public static double ConvertFromInternalUnits(double value, DisplayUnitType displayUnit) => value * Factor(displayUnit);
        public static double ConvertToInternalUnits(double value, DisplayUnitType displayUnit) => value / Factor(displayUnit);
        public static double Convert(double value, DisplayUnitType currentDisplayUnit, DisplayUnitType desiredDisplayUnit)
            => ConvertFromInternalUnits(ConvertToInternalUnits(value, currentDisplayUnit), desiredDisplayUnit);

        public static bool IsValidDisplayUnit(DisplayUnitType displayUnit) => displayUnit != DisplayUnitType.DUT_UNDEFINED && displayUnit != DisplayUnitType.DUT_CUSTOM;
        public static bool IsValidDisplayUnit(UnitType unitType, DisplayUnitType displayUnit) => GetValidDisplayUnits(unitType).Contains(displayUnit);
        public static IList<DisplayUnitType> GetValidDisplayUnits() => new List<DisplayUnitType> { DisplayUnitType.DUT_METERS, DisplayUnitType.DUT_FEET_FRACTIONAL_INCHES };
        public static IList<DisplayUnitType> GetValidDisplayUnits(UnitType unitType) => IsValidUnitType(unitType) ? GetValidDisplayUnits() : new List<DisplayUnitType>();
        public static bool IsValidUnitType(UnitType unitType) => unitType != UnitType.UT_Undefined;
        /// <summary>
        /// Always Common here, whereas Revit returns the group that the unit type belongs to.
        /// </summary>
        public static UnitGroup GetUnitGroup(UnitType unitType) => UnitGroup.Common;
        public static string GetTypeCatalogString(DisplayUnitType displayUnit) => displayUnit == DisplayUnitType.DUT_METERS ? "METERS" : displayUnit == DisplayUnitType.DUT_FEET_FRACTIONAL_INCHES ? "FEET" : "";
        public static string GetTypeCatalogString(UnitType unitType) => unitType == UnitType.UT_Custom ? "OTHER" : "";
    }

    public static partial class UnitFormatUtils
    {
        public static string Format(Units units, UnitType unitType, double value, bool maxAccuracy, bool forEditing)
            => Format(units, unitType, value, maxAccuracy, forEditing, new FormatValueOptions());

        /// <summary>
        /// Feet and fractional inches come out as plain decimal feet here, unlike Revit's
        /// feet-and-inches text, and forEditing is ignored; in metric with accuracy 0.01, 3 feet
        /// gives 0.9144, which is rounded to 0.91 and printed with two decimals as "0.91".
        /// </summary>
        public static string Format(Units units, UnitType unitType, double value, bool maxAccuracy, bool forEditing, FormatValueOptions options)
        {
            var fo = units.GetFormatOptions(unitType);
            var v = UnitUtils.IsValidDisplayUnit(fo.DisplayUnits) ? UnitUtils.ConvertFromInternalUnits(value, fo.DisplayUnits) : value;
            if (!maxAccuracy && fo.Accuracy > 0) v = Math.Round(v / fo.Accuracy) * fo.Accuracy;
            var decimals = maxAccuracy || fo.Accuracy <= 0 ? 9 : Math.Max(0, (int)Math.Ceiling(-Math.Log10(fo.Accuracy)));
            var s = v.ToString("F" + decimals, CultureInfo.InvariantCulture);
            if (units.DecimalSymbol == DecimalSymbol.Comma) s = s.Replace('.', ',');
            if (options.AppendUnitSymbol && fo.DisplayUnits == DisplayUnitType.DUT_METERS) s += " m";
            return s;
        }

        public static bool TryParse(Units units, UnitType unitType, string stringToParse, out double value) => TryParse(units, unitType, stringToParse, new ValueParsingOptions(), out value, out _);
        public static bool TryParse(Units units, UnitType unitType, string stringToParse, ValueParsingOptions options, out double value) => TryParse(units, unitType, stringToParse, options, out value, out _);
        public static bool TryParse(Units units, UnitType unitType, string stringToParse, out double value, out string message) => TryParse(units, unitType, stringToParse, new ValueParsingOptions(), out value, out message);

        /// <summary>
        /// Only a plain number with an optional trailing m is read here, so feet-and-inches text
        /// such as 1' 6", which Revit accepts, fails to parse.
        /// </summary>
        public static bool TryParse(Units units, UnitType unitType, string stringToParse, ValueParsingOptions options, out double value, out string message)
        {
            value = 0;
            message = null;
            var text = (stringToParse ?? "").Trim();
            var unit = units.GetFormatOptions(unitType).DisplayUnits;
            if (text.EndsWith("m")) { unit = DisplayUnitType.DUT_METERS; text = text.TrimEnd('m').Trim(); }
            if (units.DecimalSymbol == DecimalSymbol.Comma) text = text.Replace(',', '.');
            if (!double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out var v)) { message = "Invalid number."; return false; }
            if ((options.AllowedValues == AllowedValues.NonNegative && v < 0) || (options.AllowedValues == AllowedValues.Positive && v <= 0)) { message = "Value out of range."; return false; }
            value = UnitUtils.IsValidDisplayUnit(unit) ? UnitUtils.ConvertToInternalUnits(v, unit) : v;
            return true;
        }
    }

    /// <summary>User-visible names of enum values (the value names, with underscores as spaces).</summary>
    public static partial class LabelUtils
    {
        /// <summary>
        /// Labels are built from the enum names, so UT_Undefined gives "UT Undefined", not the
        /// localized display names Revit returns.
        /// </summary>
        private static string Label(Enum value) => value.ToString().Replace("_", " ");
        public static string GetLabelFor(DisplayUnitType displayUnitType) => displayUnitType == DisplayUnitType.DUT_METERS ? "Meters" : displayUnitType == DisplayUnitType.DUT_FEET_FRACTIONAL_INCHES ? "Feet and fractional inches" : Label(displayUnitType);
        public static string GetLabelFor(UnitSymbolType unitSymbolType) => unitSymbolType == UnitSymbolType.UST_NONE ? "None" : Label(unitSymbolType);
        public static string GetLabelFor(UnitType unitType) => Label(unitType);
        public static string GetLabelFor(ParameterType parameterType) => Label(parameterType);
        public static string GetLabelFor(BuiltInParameter builtInParameter) => Label(builtInParameter);
        public static string GetLabelFor(BuiltInParameterGroup builtInParameterGroup) => Label(builtInParameterGroup);
        public static string GetLabelFor(BuiltInCategory builtInCategory) => Label(builtInCategory);
        public static string GetLabelFor(gbXMLBuildingType buildingType, Document document) => Label(buildingType);
    }
}
