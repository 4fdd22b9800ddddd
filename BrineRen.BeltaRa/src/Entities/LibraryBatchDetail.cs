namespace BrineRen.BraririaCore.Entities
{
    /// <summary>
    /// Detail of a library batch update (IContentRepository.GetLibraryBatchDetail).
    /// Only passed over the wire by the service contracts; no code reads a member, so it has none.
    /// </summary>
    public class LibraryBatchDetail
    {
    }
}
