/*
 * Wraps Revit ValueParsingOptions behind IValueParsingOptions, either creating new options or
 * adopting existing ones. AllowedValues is passed through by enum cast, and format options cross
 * the boundary as FormatOptionsWrapper.
 */
using BrineRen.RevitCommon;
using RevitAPI = Autodesk.Revit.DB;

namespace BrineRen.Revit
{
    public class ValueParsingOptionsWrapper : IValueParsingOptions
    {
        private readonly RevitAPI.ValueParsingOptions _valueParsingOptions;

        public ValueParsingOptionsWrapper() =>
            _valueParsingOptions = new RevitAPI.ValueParsingOptions();

        public ValueParsingOptionsWrapper(RevitAPI.ValueParsingOptions valueParsingOptions) =>
            _valueParsingOptions = valueParsingOptions;

        public RevitAPI.ValueParsingOptions WrappedValue =>
            _valueParsingOptions;

        public AllowedValues AllowedValues
        {
            // Enum casts keep the integer value, so the common and Revit AllowedValues enums must
            // share numbering.
            get => (AllowedValues)_valueParsingOptions.AllowedValues;
            set => _valueParsingOptions.AllowedValues = (RevitAPI.AllowedValues)value;
        }

        public bool IsValidObject => _valueParsingOptions.IsValidObject;

        /// <summary>
        /// Each call creates a new wrapper around what Revit returns.
        /// </summary>
        public IFormatOptions GetFormatOptions() =>
            new FormatOptionsWrapper(_valueParsingOptions.GetFormatOptions());

        /// <summary>
        /// Accepts only FormatOptionsWrapper; any other IFormatOptions implementation throws
        /// InvalidCastException.
        /// </summary>
        public void SetFormatOptions(IFormatOptions options) =>
            _valueParsingOptions.SetFormatOptions(((FormatOptionsWrapper)options).WrappedValue);
    }
}
