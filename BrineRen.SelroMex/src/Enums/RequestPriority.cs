/*
 * Ranks priority; a lower number means a higher priority, and no member is zero.
 */
namespace BrineRen.SelroMex.Enums
{
	public enum RequestPriority
	{
		High = 1,

		Medium = 2,

		Low = 3,
	}
}
