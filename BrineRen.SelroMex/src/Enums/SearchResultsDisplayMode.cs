/*
 * Lists layouts for search results; RowView is zero, the default value.
 */
namespace BrineRen.SelroMex.Enums
{
	public enum SearchResultsDisplayMode
	{
		RowView = 0,

		GridView = 1,

		DetailsView = 2,
	}
}
