using BrineRen.RevitCommon;

/// <summary>
/// Wraps the Revit FormatValueOptions class
/// </summary>
namespace BrineRen.Revit
{
	/// <summary>
	/// N.B. See the SDK for support of Feet and Inches
	/// </summary>
	public class FormatValueOptionsWrapper : IFormatValueOptions
	{
		#region Class Implementation

		/// <summary>
		/// Access to the underlying Revit object
		/// </summary>
		private readonly Autodesk.Revit.DB.FormatValueOptions _formatValueOptions;

		/// <summary>
		/// Constructor
		/// </summary>
		public FormatValueOptionsWrapper()
		{
			// Creates fresh Revit options owned only by this wrapper.
			_formatValueOptions = new Autodesk.Revit.DB.FormatValueOptions();
		}

		/// <summary>
		/// Constructor with existing Revit object.
		/// </summary>
		/// <param name="formatValueOptions"></param>
		public FormatValueOptionsWrapper(Autodesk.Revit.DB.FormatValueOptions formatValueOptions)
		{
			_formatValueOptions = formatValueOptions;
		}

		/// <summary>
		/// Access to the underlying Revit object
		/// </summary>
		public Autodesk.Revit.DB.FormatValueOptions WrappedValue => _formatValueOptions;

		/// <summary>
		/// Forwards directly to the Revit option.
		/// </summary>
		public bool AppendUnitSymbol { get => _formatValueOptions.AppendUnitSymbol; set => _formatValueOptions.AppendUnitSymbol = value; }

		/// <summary>
		/// Is Valid Object.
		/// </summary>
		public bool IsValidObject => _formatValueOptions.IsValidObject;

		/// <summary>
		/// Returns the FormatOptions
		/// </summary>
		/// <returns></returns>
		public IFormatOptions GetFormatOptions() => new FormatOptionsWrapper(_formatValueOptions.GetFormatOptions());

		/// <summary>
		/// Sets the FormatOptions
		/// </summary>
		/// <param name="options"></param>
		public void SetFormatOptions(IFormatOptions options) => _formatValueOptions.SetFormatOptions(((FormatOptionsWrapper)options).WrappedValue);

		#endregion Class Implementation
	}
}
