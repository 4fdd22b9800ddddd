using System.Runtime.InteropServices;

namespace BrineRen.BraririaCore.Util
{
    [ComVisible(true)]
    public static class CategoryMap
    {
        /// <summary>
        /// Cleans a filename by replacing characters that are not valid in file names with placeholders
        /// </summary>
        public static string CleanFileName(this string filename)
        {
            // The order matters: "/" is replaced first, and each replacement text contains none of
            // the characters replaced after it.
            return filename?.Replace("/", "&slash;")
                .Replace(":", "&colon;")
                .Replace("?", "&question;")
                .Replace("*", "&star;")
                .Replace("<", "&lt;")
                .Replace(">", "&gt;")
                .Replace("|", "&pipe;")
                .Replace("\"", "&quot;")
                .Replace("\\", "&backslash;");
        }

        /// <summary>
        /// Takes a cleaned filename and uncleans it so original values are present
        /// </summary>
        public static string UncleanFileName(string filename)
        {
            // Null gives back null. A name that already held text such as "&star;" before cleaning
            // will not come back unchanged.
            return filename?.Replace("&slash;", "/")
                .Replace("&colon;", ":")
                .Replace("&question;", "?")
                .Replace("&star;", "*")
                .Replace("&lt;", "<")
                .Replace("&gt;", ">")
                .Replace("&pipe;", "|")
                .Replace("&quot;", "\"")
                .Replace("&backslash;", "\\");
        }
    }
}
