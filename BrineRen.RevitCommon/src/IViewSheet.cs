using System.Collections.Generic;

namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's ViewSheet; only the members callers use.
    /// </summary>
    public interface IViewSheet : IView
    {
        ICollection<IElementId> GetAllPlacedViews();
        bool IsPlaceholder { get; }
        string SheetNumber { get; }
    }
}
