/*
 * Lists the states of an invitation; no member is zero, the default value.
 */
namespace BrineRen.SelroMex.Enums
{
	public enum InvitationStatus
	{
		New = 1,

		Accepted = 2,

		Rejected = 3,

		Cancelled = 4,

		Expired = 5,
	}
}
