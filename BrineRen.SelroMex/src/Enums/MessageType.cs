/*
 * Classifies a message by kind; Error is zero, the default value.
 */
namespace BrineRen.SelroMex.Enums
{
	public enum MessageType
	{
		Error = 0,

		Information = 1,

		Warning = 2,

		Success = 3,

		Question = 4,
	}
}
