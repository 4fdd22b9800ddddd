/*
 * Lists unit systems with display labels; Unspecified is zero and shows as Unknown.
 */
using System.ComponentModel;


namespace BrineRen.SelroMex.Enums
{
	public enum MeasurementSystem
	{
		[Description("Unknown")]
		Unspecified = 0,

		[Description("Imperial")]
		Imperial = 1,

		[Description("Metric")]
		Metric = 2,

		[Description("Multiple")]
		Multiple = 3,
	}
}
