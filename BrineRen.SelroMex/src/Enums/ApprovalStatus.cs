/*
 * Approval states, with Unknown at 0, so an unset value reads as Unknown.
 */
namespace BrineRen.SelroMex.Enums
{
    public enum ApprovalStatus
    {
        Unknown,
        Added,
        Uploaded,
        Rejected,
        Approved,
        Removed,
        ParseError,
        Activated
    }
}
