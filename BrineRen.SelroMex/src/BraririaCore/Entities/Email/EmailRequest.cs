/*
 * Pairs a template name and a message with a send time that is held as a string, not as a
 * DateTime.
 */
using System.Runtime.InteropServices;

namespace BrineRen.BraririaCore.Entities.Email
{
    [ComVisible(true)]
    public class EmailRequest
    {
        #region properties

        public string TemplateName { get; set; }
        public EmailMessage EmailMessage { get; set; }
        public string SendAtDateTimeUtc { get; set; }

        #endregion
    }
}
