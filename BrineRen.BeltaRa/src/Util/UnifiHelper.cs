/*
 * Resolves a display version name on every read, with no caching. The app setting wins, then the
 * text of UnifiVersion.ivl next to the executing assembly, then the fixed name "Unifi".
 */
using System.Configuration;
using System.IO;
using System.Net.NetworkInformation;
using System.Reflection;

namespace BrineRen.BeltaRa.Util
{
    public static class UnifiHelper
    {
        public static string UnifiVersionName
        {
            get
            {
                var versionName = ConfigurationManager.AppSettings["UnifiVersionName"];
                // A whitespace-only setting counts as unset and falls through to the file.
                if (!string.IsNullOrWhiteSpace(versionName))
                {
                    return versionName;
                }
                
                try
                {
                    var executingAssemblyPath = System.IO.Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                    if (executingAssemblyPath != null)
                    {
                        var pathToVersionFile = Path.Combine(executingAssemblyPath, "UnifiVersion.ivl");
                        if (File.Exists(pathToVersionFile))
                        {
                            // The file text is trimmed, so a trailing line break is not part of the name.
                            versionName = File.ReadAllText(pathToVersionFile).Trim();
                        }
                    }
                }
                catch
                {
                    // Be silent.
                }

                // This covers a missing file, an empty file and any read failure caught above.
                if (string.IsNullOrWhiteSpace(versionName))
                    versionName = "Unifi";

                return versionName;
            }
        }
    }
}
