using BrineRen.RevitCommon.Enums;

namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's ExternalFileReference; only the members callers use.
    /// </summary>
    public interface IExternalFileReference
    {
        IModelPath GetPath();
        PathType PathType { get; }
    }
}
