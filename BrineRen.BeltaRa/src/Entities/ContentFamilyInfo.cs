namespace BrineRen.BraririaCore.Entities
{
    /// <summary>
    /// Family information of a content revision (IContentRepository.GetContentFamilyInfoByRevisionIds).
    /// Only passed over the wire by the service contracts; no code reads a member, so it has none.
    /// </summary>
    public class ContentFamilyInfo
    {
    }
}
