/*
 * Lists wall layer roles; the values jump to 100 and 200 after Finish2.
 */
namespace BrineRen.SelroMex.Enums.Revit
{
	public enum WallLayerFunction
	{
		Structure = 1,

		Substrate = 2,

		ThermalOrAir = 3,

		Finish1 = 4,

		Finish2 = 5,

		MembraneLayer = 100,

		StructuralDeck = 200,
	}
}
