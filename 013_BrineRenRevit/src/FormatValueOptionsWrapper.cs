/*
 * Puts a Revit FormatValueOptions behind IFormatValueOptions. The parameterless constructor
 * creates a new Revit object, and the other one adopts an existing one. Format options are wrapped
 * in FormatOptionsWrapper when read. When written they are unwrapped by a cast, so
 * SetFormatOptions accepts only that concrete type.
 */
using BrineRen.RevitCommon;

namespace BrineRen.Revit
{
    public class FormatValueOptionsWrapper : IFormatValueOptions
    {
        private readonly Autodesk.Revit.DB.FormatValueOptions _formatValueOptions;
        
        public FormatValueOptionsWrapper()
        {
            this._formatValueOptions = new Autodesk.Revit.DB.FormatValueOptions();
        }

        public FormatValueOptionsWrapper(Autodesk.Revit.DB.FormatValueOptions formatValueOptions)
        {
            this._formatValueOptions = formatValueOptions;
        }

        public Autodesk.Revit.DB.FormatValueOptions WrappedValue => this._formatValueOptions;

        public bool AppendUnitSymbol { get => this._formatValueOptions.AppendUnitSymbol; set => this._formatValueOptions.AppendUnitSymbol = value; }
        public bool IsValidObject => this._formatValueOptions.IsValidObject;

        /// <summary>
        /// Returns a new wrapper per call around the object Revit returns.
        /// </summary>
        public IFormatOptions GetFormatOptions() => new FormatOptionsWrapper(this._formatValueOptions.GetFormatOptions());
        public void SetFormatOptions(IFormatOptions options) => this._formatValueOptions.SetFormatOptions(((FormatOptionsWrapper)options).WrappedValue);
    }
}
