/*
 * Lists wrapping options; None is zero, so an unset value means None.
 */
namespace BrineRen.SelroMex.Enums.Revit
{
	public enum WrappingType
	{
		None = 0,

		Exterior = 1,

		Interior = 2,

		Both = 3,
	}
}
