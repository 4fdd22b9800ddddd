namespace BrineRen.BraririaCore.Entities
{
    /// <summary>
    /// A category of a library or channel, with its preview (IContentRepository.GetCategories).
    /// Only passed over the wire by the service contracts; no code reads a member, so it has none.
    /// </summary>
    public class CategoryPreview
    {
    }
}
