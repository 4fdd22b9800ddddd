using System;
using System.Collections.Generic;
using BrineRen.RevitCommon.Enums;

namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's DockablePaneProviderData; only the members callers use.
    /// </summary>
    public interface IDockablePaneProviderData
    {
    }
}
