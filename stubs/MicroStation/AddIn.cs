// Stand-in for MicroStation's managed add-in API (Bentley.MicroStation): the add-in base class and
// attribute the host loads by, the WinForms adapter base and the COM application accessor.
using System;

namespace Bentley.MicroStation
{
    /// <summary>Base of an add-in; the host constructs it with an MDL descriptor and calls Run.</summary>
    public abstract class AddIn
    {
        protected AddIn(IntPtr mdlDesc)
        {
        }

        protected abstract int Run(string[] commandLine);
    }

    /// <summary>Marks the add-in class: its MDL task id and the embedded resource of its key-in tree.</summary>
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class AddInAttribute : Attribute
    {
        public string MdlTaskID { get; set; }
        public string KeyinTree { get; set; }
    }
}

namespace Bentley.MicroStation.WinForms
{
    /// <summary>Form base that MicroStation docks among its own windows; here a plain form.</summary>
    public class Adapter : System.Windows.Forms.Form
    {
    }
}

namespace Bentley.MicroStation.InteropServices
{
    public static class Utilities
    {
        /// <summary>The one MicroStation application of this process.</summary>
        public static Bentley.Interop.MicroStationDGN.Application ComApp { get; } = new Bentley.Interop.MicroStationDGN.Application();
    }
}
