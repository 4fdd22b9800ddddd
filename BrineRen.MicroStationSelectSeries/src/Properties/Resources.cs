using System.IO;

namespace BrineRen.MicroStationSelectSeries.Properties
{
    /// <summary>
    /// The files the add-in writes out, embedded from the project's Resources folder: the toolbar
    /// dgnlib and the 2D and 3D seed design files.
    /// </summary>
    internal static class Resources
    {
        internal static byte[] UNIFIToolbar => Read("UNIFIToolbar.dgnlib");

        internal static byte[] seed3d => Read("seed3d.dgn");

        internal static byte[] seed2d => Read("seed2d.dgn");

        private static byte[] Read(string name)
        {
            using (Stream stream = typeof(Resources).Assembly.GetManifestResourceStream("BrineRen.MicroStationSelectSeries.Resources." + name))
            using (MemoryStream memory = new MemoryStream())
            {
                stream.CopyTo(memory);
                return memory.ToArray();
            }
        }
    }
}
