/*
 * Represents a four-part version number that is parsed from a dotted string, written back as
 * Major.Minor.Revision.Build and serialized under short JSON names.
 */
using Newtonsoft.Json;

namespace BrineRen.SelroMex.Entities
{
    public class VersionModel
    {
        public VersionModel() { }
        public VersionModel(string versionString)
        {
            var arr = (versionString ?? "").Split('.', '-');
            int intval;
            if (arr.Length > 0)
            {
                int.TryParse(arr[0], out intval);
                Major = intval;
            }

            if (arr.Length > 1)
            {
                int.TryParse(arr[1], out intval);
                Minor = intval;
            }

            if (arr.Length > 2)
            {
                int.TryParse(arr[2], out intval);
                Revision = intval;
            }

            if (arr.Length > 3)
            {
                int.TryParse(arr[3], out intval);
                Build = intval;
            }
        }

        [JsonProperty("maj")]
        public int Major { get; set; }

        [JsonProperty("min")]
        public int Minor { get; set; }

        [JsonProperty("rev")]
        public int Revision { get; set; }

        [JsonProperty("bld")]
        public int Build { get; set; }

        public override string ToString() => $"{Major}.{Minor}.{Revision}.{Build}";
    }
}
