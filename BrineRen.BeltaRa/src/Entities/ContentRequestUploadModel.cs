namespace BrineRen.BraririaCore.Entities
{
    /// <summary>
    /// A file uploaded into a content request.
    /// Only passed over the wire by the service contracts; no code reads a member, so it has none.
    /// </summary>
    public class ContentRequestUploadModel
    {
    }
}
