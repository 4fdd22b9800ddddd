using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace BrineRen.RevitToolbar.Helpers
{
    /// <summary>
    /// Reads type catalogs: the .txt file beside a family whose first line is the header and each
    /// further line one type, with the type name in the first field.
    /// </summary>
    public static class TypeCatalogHelper
    {
        /// <summary>
        /// The catalog's non-empty lines, header first.
        /// </summary>
        public static IEnumerable<string> GetTypeCatalogEntries(string path)
        {
            return File.ReadAllLines(path, Encoding.Unicode).Where(l => !string.IsNullOrWhiteSpace(l));
        }

        /// <summary>
        /// Splits the text of the given lines, from index on, into fields at the separator; a
        /// separator inside double quotes belongs to the field. index is left after the last
        /// character read.
        /// </summary>
        public static List<string> GetTypeCatalogEntry(List<string> lines, char separator, ref int index)
        {
            var text = string.Join("\n", lines);
            var fields = new List<string>();
            var field = new StringBuilder();
            var quoted = false;
            for (; index < text.Length; index++)
            {
                var c = text[index];
                if (c == '"') quoted = !quoted;
                if (c == separator && !quoted)
                {
                    fields.Add(field.ToString());
                    field.Clear();
                    continue;
                }

                field.Append(c);
            }

            fields.Add(field.ToString());
            return fields;
        }
    }
}
