/*
 * Lists data sets that can be refreshed; members after the first take implicit values 1 to 10 in
 * order, so moving one changes its number.
 */
namespace BrineRen.SelroMex.Enums
{
	public enum RefreshDataTypes
	{
		ContentRequests = 0,
		UserGroups,
		Libraries,
		Users,
		SavedSearches,
		Providers,
		Channels,
		MaterialClasses,
		Authors,
		FamilyCategories,
		Tags,
	}
}
