namespace BrineRen.BraririaCore.Entities
{
    /// <summary>
    /// An invitation to a channel (IContentRepository.GetChannelInvitations).
    /// Only passed over the wire by the service contracts; no code reads a member, so it has none.
    /// </summary>
    public class ChannelInvitationDetail
    {
    }
}
