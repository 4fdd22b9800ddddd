// Stand-in for RhinoCommon's plug-in base (Rhino.PlugIns) and command results (Rhino.Commands).

namespace Rhino.PlugIns
{
    /// <summary>When Rhino loads a plug-in.</summary>
    public enum PlugInLoadTime
    {
        AtStartup = 1,
    }

    /// <summary>Base of a plug-in class; Rhino constructs the one class of the assembly that derives from it.</summary>
    public abstract class PlugIn
    {
        public virtual PlugInLoadTime LoadTime { get; } = PlugInLoadTime.AtStartup;
    }
}

namespace Rhino.Commands
{
    /// <summary>The outcome of a command.</summary>
    public enum Result
    {
        Success = 0,
        Cancel = 1,
        Nothing = 2,
        Failure = 3,
        CancelModelessDialog = 5,
        ExitRhino = 0x0fffffff,
    }
}
