/*
 * Carries one attachment as three strings: a name, its content and a type.
 */
namespace BrineRen.SelroMex.Entities.Email
{
    public class EmailAttachment
    {
        #region Instance Properties

        public string Name { get; set; }

        /// <summary>
        /// Held as a string, not bytes.
        /// </summary>
        public string Content { get; set; }

        public string Type { get; set; }

        #endregion
    }
}
