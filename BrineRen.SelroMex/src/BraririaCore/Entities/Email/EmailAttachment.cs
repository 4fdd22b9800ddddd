using System.Runtime.InteropServices;

namespace BrineRen.BraririaCore.Entities.Email
{
    /// <summary>
    /// Carries one file to attach, with its content already Base64 encoded.
    /// </summary>
    [ComVisible(true)]
    public class EmailAttachment
    {
        /// <summary>
        /// the full name of the attachment including its file extension
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Base64 encoded string of the file content
        /// </summary>
        public string Content { get; set; }

        /// <summary>
        /// content type
        /// </summary>
        public string Type { get; set; }
    }
}
