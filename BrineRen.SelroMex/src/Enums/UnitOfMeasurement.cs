/*
 * Lists two unit systems; no member is zero, the default value.
 */
namespace BrineRen.SelroMex.Enums
{
	public enum UnitOfMeasurement
	{
		Imperial = 1,

		Metric = 2,
	}
}
