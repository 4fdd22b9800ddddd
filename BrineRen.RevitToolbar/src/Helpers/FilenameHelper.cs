using System.IO;
using System.Linq;

namespace BrineRen.RevitToolbar.Helpers
{
    public static class FilenameHelper
    {
        /// <summary>
        /// Replaces each character that a file name can't hold with '-'.
        /// </summary>
        public static string CleanFilename(string name)
        {
            return Path.GetInvalidFileNameChars().Aggregate(name, (n, c) => n.Replace(c, '-'));
        }
    }
}
