namespace BrineRen.BraririaCore.Entities
{
    /// <summary>
    /// A user notified about a content request (IContentRequestProcessor.GetContentRequestNotificationUsers).
    /// Only passed over the wire by the service contracts; no code reads a member, so it has none.
    /// </summary>
    public class ContentRequestNotificationUserModel
    {
    }
}
