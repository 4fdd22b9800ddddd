namespace BrineRen.RevitCommon
{
	/// <summary>
	/// Data for one part of a combined-parameter cell; the text shown is built from Prefix, the
	/// parameter value, Suffix and Separator.
	/// </summary>
	public interface ITableCellCombinedParameterData
	{
		/// <summary>
		/// The ElementId of a valid Category. Should not be -1.
		/// </summary>
		IElementId CategoryId { get; set; }
		/// <summary>
		/// The ElementId of a valid ParameterElem. Should not be -1.
		/// </summary>
		IElementId ParamId { get; set; }
		/// <summary>
		/// The part of this combined parameter that goes before the actual parameter.  This value is allowed to be an empty string.
		/// </summary>
		string Prefix { get; set; }
		/// <summary>
		/// A sample parameter value for construction and/or formatting.
		/// </summary>
		string SampleValue { get; set; }
		/// <summary>
		/// A string containing separator characters. This value is allowed to be an empty string. Default is an empty string
		/// </summary>
		string Separator { get; set; }
		/// <summary>
		/// The part of this combined parameter that goes after the actual parameter.This value is allowed to be an empty string.
		/// </summary>
		string Suffix { get; set; }
		/// <summary>
		/// Check this before reading members, since the object can stop being valid.
		/// </summary>
		bool IsValidObject { get; }
		/// <summary>
		/// Builds the object from the values already set, so set CategoryId and ParamId first.
		/// </summary>
		void Create();
	}
}
