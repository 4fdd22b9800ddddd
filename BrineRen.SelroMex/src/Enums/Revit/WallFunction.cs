/*
 * Lists wall functions, numbered from zero, so Interior is the default.
 */
namespace BrineRen.SelroMex.Enums.Revit
{
	public enum WallFunction
	{
		Interior = 0,

		Exterior = 1,

		Foundation = 2,

		Retaining = 3,

		Soffit = 4,

		Coreshaft = 5,
	}
}
