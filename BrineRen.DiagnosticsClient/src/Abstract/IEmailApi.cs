/*
 * Declares an email contract: To, CC and BCC recipients and attachments are added first, then a
 * send call supplies only subject and body.
 */
namespace BrineRen.DiagnosticsClient.Abstract
{
    public interface IEmailApi
    {
        bool AddRecipientTo(string email);
        bool AddRecipientCC(string email);
        bool AddRecipientBCC(string email);
        void AddAttachment(string strAttachmentFileName);
        int SendMailPopup(string strSubject, string strBody);
        int SendMailDirect(string strSubject, string strBody);
    }
}
