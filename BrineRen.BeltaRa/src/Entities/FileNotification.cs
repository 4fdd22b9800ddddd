namespace BrineRen.BraririaCore.Entities
{
    /// <summary>
    /// A notification about a repository file (IContentRepository.GetFileNotifications).
    /// Only passed over the wire by the service contracts; no code reads a member, so it has none.
    /// </summary>
    public class FileNotification
    {
    }
}
