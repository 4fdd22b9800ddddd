/*
 * Lists sort orders for search results, each labelled through Description; Default is zero and
 * shows as Relevancy.
 */
using System.ComponentModel;

namespace BrineRen.SelroMex.Enums
{
	public enum SearchFilterSortMode
	{
		[Description("Relevancy")]
		Default = 0,

		/// <summary>
		/// From 1 on, each field takes two numbers in a row, ascending on the odd one and
		/// descending on the even one; for example, Downloads gives 3 and 4.
		/// </summary>
		[Description("Star Rating (Asc)")]
		RatingAscending = 1,

		[Description("Star Rating (Desc)")]
		RatingDescending = 2,

		[Description("Downloads (Asc)")]
		DownloadsAscending = 3,

		[Description("Downloads (Desc)")]
		DownloadsDescending = 4,

		[Description("Alphabetical (Asc)")]
		FileTitleAscending = 5,

		[Description("Alphabetical (Desc)")]
		FileTitleDescending = 6,

		[Description("Date Created (Asc)")]
		DateCreatedAscending = 7,

		[Description("Date Created (Desc)")]
		DateCreatedDescending = 8,

		[Description("Date Modified (Asc)")]
		DateModifiedAscending = 9,

		[Description("Date Modified (Desc)")]
		DateModifiedDescending = 10,
	}
}
