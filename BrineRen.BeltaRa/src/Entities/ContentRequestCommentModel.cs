namespace BrineRen.BraririaCore.Entities
{
    /// <summary>
    /// A comment on a content request (IContentRequestProcessor.GetContentRequestComments).
    /// Only passed over the wire by the service contracts; no code reads a member, so it has none.
    /// </summary>
    public class ContentRequestCommentModel
    {
    }
}
