/*
 * Lists the roles a user can hold for licensing, each paired with a readable name through
 * StringValue.
 */
using BrineRen.SelroMex.Util.CodeAttributes;

namespace BrineRen.SelroMex.Enums
{
	public enum LicensingUserType
	{
		/// <summary>
		/// RegularUser is zero, so it is the value of an unset field.
		/// </summary>
		[StringValue("Regular User")]
		RegularUser = 0,

		[StringValue("Company Administrator")]
		CompanyAdmin = 1,

		[StringValue("Site Administrator")]
		SiteAdmin = 2,

		[StringValue("Accountant")]
		Accountant = 3,

		[StringValue("Library Administrator")]
		LibraryAdmin = 4,
	}
}
