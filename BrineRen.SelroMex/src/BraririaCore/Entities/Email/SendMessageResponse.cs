/*
 * Result for one recipient: the address, a status enum value, a reject reason and an id.
 */
using System.Web;
using BrineRen.SelroMex.Enums;
using System.Runtime.InteropServices;

namespace BrineRen.BraririaCore.Entities.Email
{
    [ComVisible(true)]
    public class SendMessageResponse
    {
        #region properties

        public string Email { get; set; }
        public SendMessageResponseStatus Status { get; set; }
        public string RejectReason { get; set; }
        public string Id { get; set; }

        #endregion
    }
}
