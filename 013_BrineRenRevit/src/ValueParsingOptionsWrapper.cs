/*
 * Wraps Revit's ValueParsingOptions behind IValueParsingOptions. It either creates a fresh options
 * object or adopts one passed in, and it translates enum and format-option values between the
 * toolkit and Revit types.
 */
using Autodesk.Revit.DB;
using BrineRen.RevitCommon;

namespace BrineRen.Revit
{
    public class ValueParsingOptionsWrapper : IValueParsingOptions
    {
        private readonly ValueParsingOptions _valueParsingOptions;

        public ValueParsingOptionsWrapper()
        {
            _valueParsingOptions = new ValueParsingOptions();
        }

        public ValueParsingOptionsWrapper(ValueParsingOptions valueParsingOptions)
        {
            _valueParsingOptions = valueParsingOptions;
        }

        public ValueParsingOptions WrappedValue => _valueParsingOptions;

        public BrineRen.RevitCommon.AllowedValues AllowedValues
        {
            // The enum casts in both directions map by underlying integer value, not by name, so
            // the two AllowedValues enums must keep matching numbers.
            get => (BrineRen.RevitCommon.AllowedValues) _valueParsingOptions.AllowedValues;
            // Casts the toolkit's AllowedValues enum value to Revit's AllowedValues.
            set => _valueParsingOptions.AllowedValues = (Autodesk.Revit.DB.AllowedValues) value;
        }


        public bool IsValidObject => _valueParsingOptions.IsValidObject;

        public IFormatOptions GetFormatOptions() => new FormatOptionsWrapper(_valueParsingOptions.GetFormatOptions());
        /// <summary>
        /// Only a FormatOptionsWrapper is accepted; any other IFormatOptions implementation makes
        /// the cast throw.
        /// </summary>
        public void SetFormatOptions(IFormatOptions options) => _valueParsingOptions.SetFormatOptions(((FormatOptionsWrapper) options).WrappedValue);
    }
}
