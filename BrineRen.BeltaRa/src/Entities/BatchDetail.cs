namespace BrineRen.BraririaCore.Entities
{
    /// <summary>
    /// A file of a portal upload batch (IContentRepository.GetPortalFilesByBatchId).
    /// Only passed over the wire by the service contracts; no code reads a member, so it has none.
    /// </summary>
    public class BatchDetail
    {
    }
}
