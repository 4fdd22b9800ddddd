/*
 * Names three license tiers, each given a display label through StringValue.
 */
using BrineRen.SelroMex.Util.CodeAttributes;

namespace BrineRen.SelroMex.Enums.Licensing
{
	public enum LicenseType
	{
		[StringValue("Unifi Trial")]
		Trial = 1,

		[StringValue("Unifi")]
		Unifi = 2,

		[StringValue("Unifi Enterprise")]
		Enterprise = 3,
	}
}
