/*
 * Lists kinds of search; Other is zero, the value of an unset field.
 */
namespace BrineRen.SelroMex.Enums
{
	public enum SearchType
	{
		Other = 0,

		FullText = 1,

		Browse = 2,

		SavedSearch = 3,

		SavedSearchPreview = 4,

		RevitProjectHarvestingSearch = 5,

		MyFavorites = 6,
	}
}
