/*
 * Wraps a message with a template name and a send time given as a string.
 */
namespace BrineRen.SelroMex.Entities.Email
{
    public class EmailRequest
    {
        #region Instance Properties

        public string TemplateName { get; set; }

        public EmailMessage EmailMessage { get; set; }

        /// <summary>
        /// Held as a string, not a DateTime.
        /// </summary>
        public string SendAtDateTimeUtc { get; set; }

        #endregion
    }
}
