/*
 * Content of one email: sender, recipient lines, subject, HTML and text bodies, shared merge
 * variables, attachments and merge variables per recipient. To, Cc and Bcc are each a single
 * string.
 */
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace BrineRen.BraririaCore.Entities.Email
{
    [ComVisible(true)]
    public class EmailMessage
    {
        #region properties

        public EmailAddress From { get; set; }
        public string To { get; set; }
        public string Cc { get; set; }
        public string Bcc { get; set; }
        public string Subject { get; set; }
        public string Html { get; set; }
        public string Text { get; set; }
        public List<EmailMergeVariable> EmailMergeVariables { get; set; }
        public IEnumerable<EmailAttachment> Attachments { get; set; }
        /// <summary>
        /// Starts as an empty dictionary, so callers can add to it at once. EmailMergeVariables and
        /// Attachments start null.
        /// </summary>
        public Dictionary<string, IEnumerable<EmailMergeVariable>> RecipientMergeVariables { get; set; } = new Dictionary<string, IEnumerable<EmailMergeVariable>>();

        #endregion


    }
}
