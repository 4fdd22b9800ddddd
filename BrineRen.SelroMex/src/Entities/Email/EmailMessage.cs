/*
 * Gathers the sender, recipient strings, subject, HTML and text bodies, merge variables and
 * attachments of one email; most members stay null until set.
 */
using System.Collections.Generic;

namespace BrineRen.SelroMex.Entities.Email
{
    public class EmailMessage
    {
        #region Instance Properties

        public EmailAddress From { get; set; }

        /// <summary>
        /// To, Cc and Bcc are single strings, not lists of EmailAddress.
        /// </summary>
        public string To { get; set; }

        public string Cc { get; set; }

        public string Bcc { get; set; }

        public string Subject { get; set; }

        public string Html { get; set; }

        public string Text { get; set; }

        public List<EmailMergeVariable> EmailMergeVariables { get; set; }

        /// <summary>
        /// Starts as an empty dictionary keyed by string, unlike the other collections, which stay
        /// null until assigned.
        /// </summary>
        public Dictionary<string, IEnumerable<EmailMergeVariable>> RecipientMergeVariables { get; set; } =
            new Dictionary<string, IEnumerable<EmailMergeVariable>>();

        public IEnumerable<EmailAttachment> Attachments { get; set; }

        #endregion
    }
}
