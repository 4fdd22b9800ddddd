/*
 * Lists outcomes of sending a message, each with a Description label; Sent is zero, the default
 * value.
 */
using System.ComponentModel;

namespace BrineRen.SelroMex.Enums
{
	public enum SendMessageResponseStatus
	{
		[Description("Sent")]
		Sent = 0,

		[Description("Queued")]
		Queued = 1,

		[Description("Rejected")]
		Rejected = 2,

		[Description("Invalid")]
		Invalid = 3,

		[Description("Scheduled")]
		Scheduled = 4,
	}
}
