namespace BrineRen.BraririaCore.Enums
{
    /// <summary>
    /// Actions a host add-in runs on request of the desktop app; a command's Action holds the member's name.
    /// </summary>
    public enum Command
    {
        ImportMaterial,

        RunScript,

        LoadFile,
    }
}
