/*
 * Lists value kinds for mapping: Boolean, Date, Double, Long, String and Container.
 */
namespace BrineRen.SelroMex.Enums
{
	public enum NestMappingType
	{
		Boolean = 0,

		Date = 1,

		Double = 2,

		Long = 3,

		String = 4,

		Container = 5,
	}
}
