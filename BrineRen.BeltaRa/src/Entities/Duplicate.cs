namespace BrineRen.BraririaCore.Entities
{
    /// <summary>
    /// A file name that already exists in a repository (IContentRepository.CheckForDuplicates).
    /// Only passed over the wire by the service contracts; no code reads a member, so it has none.
    /// </summary>
    public class Duplicate
    {
    }
}
