/*
 * Exposes one shared read-only string to .NET and COM callers.
 */
using System.Runtime.InteropServices;

namespace BrineRen.BraririaCore.Constants
{
    [ComVisible(true)]
    public static class RevitConstants
    {
        public static readonly string NoProject = "No Open Project";
    }
}
