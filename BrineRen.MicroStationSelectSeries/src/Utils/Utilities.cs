/*
 * Resolves the paths of the MicroStation 2D and 3D seed design files, and adds small file helpers
 * and a thumbnail exporter for a DGN element. The seed getters use the installed seed when it
 * exists. Otherwise they fall back to a copy written from the embedded resources into the
 * per-account folder that TempPath creates on each read.
 */
using System;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;

namespace BrineRen.MicroStationSelectSeries.Utils
{
    public static class Utilities
    {
        private const string Default3DSeedPath = @"C:\ProgramData\Bentley\MicroStation V8i (SELECTseries)\WorkSpace\system\seed\seed3d.dgn";
        private const string Default2DSeedPath = @"C:\ProgramData\Bentley\MicroStation V8i (SELECTseries)\WorkSpace\system\seed\seed2d.dgn";

        public static string Seed3D
        {
            get
            {
                // Only a missing installed seed leads to the fallback. An existing fallback copy
                // is reused without checking its contents, so the embedded bytes are written only
                // when no copy is there yet.
                if (!File.Exists(Default3DSeedPath))
                {
                    string seed3d = Path.Combine(TempPath, "seed3d.dgn");             
                    if (File.Exists(seed3d)) return seed3d;
                    File.WriteAllBytes(seed3d, Properties.Resources.seed3d);
                    return seed3d;
                }
                return Default3DSeedPath;
            }
        }

        public static string Seed2D
        {
            get
            {
                // Same fallback as Seed3D, using the embedded 2D seed bytes.
                if (!File.Exists(Default2DSeedPath))
                {
                    string seed2d = Path.Combine(TempPath, "seed2d.dgn");
                    if (File.Exists(seed2d)) return seed2d;
                    File.WriteAllBytes(seed2d, Properties.Resources.seed2d);
                    return seed2d;
                }
                return Default2DSeedPath;
            }
        }

        public static string TempPath
        {
            get
            {
                // The folder name carries the Windows account name with its backslash swapped for
                // an underscore, so "DOMAIN\name" gives "Brariria Export DOMAIN_name". Each
                // account gets its own folder under the common application data root.
                string tempPath = Path.Combine(
                    Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData),
                    @"Brariria Export " + System.Security.Principal.WindowsIdentity.GetCurrent().Name.Replace(@"\", "_"));
                // Creating the folder here lets callers such as the seed getters write into the
                // returned path without checking it first.
                if (!Directory.Exists(tempPath)) Directory.CreateDirectory(tempPath);
                return tempPath;
            }
        }

        public static bool IsDirectory(string path)
        {
            // GetAttributes throws when the path does not exist instead of returning false.
            return (File.GetAttributes(path) & FileAttributes.Directory) == FileAttributes.Directory;
        }

        /// <summary>
        /// Draws the element at 150 by 150 into an enhanced metafile handle. Passing false tells
        /// Metafile not to delete that handle when it is disposed.
        /// </summary>
        public static void GenerateThumbnail(Bentley.Interop.MicroStationDGN.Element cell, string path)
        {
            //Generate a medafile image
            Metafile m = new Metafile(new IntPtr(cell.DrawToEnhancedMetafile(150, 150, true)), false);
            m.Save(path);
        }
    }
}
