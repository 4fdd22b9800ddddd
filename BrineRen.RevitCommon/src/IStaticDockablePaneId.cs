using System;

namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's StaticDockablePaneId; only the members callers use.
    /// </summary>
    public interface IStaticDockablePaneId
    {
        IDockablePaneId New(Guid guid);
    }
}
