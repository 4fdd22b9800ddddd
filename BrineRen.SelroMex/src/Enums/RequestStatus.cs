/*
 * Lists request states with Description labels; no member is zero, so a default value names none.
 */
using System.ComponentModel;

namespace BrineRen.SelroMex.Enums
{
	public enum RequestStatus
	{
		[Description("Pending")]
		Pending = 1,

		[Description("In Progress")]
		InProgress = 2,

		[Description("Complete")]
		Complete = 3,

		[Description("Rejected")]
		Rejected = 4,
	}
}
