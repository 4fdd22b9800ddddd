/*
 * Reports one address's send outcome: the email, a status, a reject reason and an id.
 */
using BrineRen.SelroMex.Enums;

namespace BrineRen.SelroMex.Entities.Email
{
    public class SendMessageResponse
    {
        #region Instance Properties

        public string Email { get; set; }

        public SendMessageResponseStatus Status { get; set; }

        public string RejectReason { get; set; }

        public string Id { get; set; }

        #endregion
    }
}
