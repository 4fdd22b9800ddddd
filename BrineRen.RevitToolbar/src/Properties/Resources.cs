using System.Drawing;

namespace BrineRen.RevitToolbar.Properties
{
    /// <summary>
    /// The add-in's images: the application icons and the shared parameter button icons (32 and
    /// 16 pixels). These are blank placeholders of the right sizes.
    /// </summary>
    internal static class Resources
    {
        internal static Bitmap braririaIcon => new Bitmap(32, 32);

        internal static Bitmap unifiIcon => new Bitmap(32, 32);

        internal static Bitmap shared_parameters => new Bitmap(32, 32);

        internal static Bitmap shared_parameters16 => new Bitmap(16, 16);

        internal static Bitmap shared_parameters_update => new Bitmap(32, 32);

        internal static Bitmap shared_parameters_update16 => new Bitmap(16, 16);
    }
}
