using System;

namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's ModelPath; only the members callers use.
    /// </summary>
    public interface IModelPath
    {
        Guid GetModelGUID();
        Guid GetProjectGUID();
    }
}
