using System.Collections.Generic;

namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's UIDocument; only the members callers use.
    /// </summary>
    public interface IUIDocument
    {
        IElement ActiveView { get; set; }
        IDocument Document { get; }
        void RefreshActiveView();
        void SelectElements(List<long> elementIds);
        void ShowElements(List<long> ids);
    }
}
