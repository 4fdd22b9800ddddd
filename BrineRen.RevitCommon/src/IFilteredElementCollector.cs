using System;
using System.Collections.Generic;

namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's FilteredElementCollector; only the members callers use.
    /// </summary>
    public interface IFilteredElementCollector : IEnumerable<IElement>
    {
        IFilteredElementCollector OfClass(Type type);
        IFilteredElementCollector OwnedByView(IElementId viewId);
        IFilteredElementCollector WhereElementIsElementType();
        IFilteredElementCollector WhereElementIsNotElementType();
        ICollection<IElementId> ToElementIds();
        List<IElement> ToElements();
        IFilteredElementCollector WherePasses(IElementFilter elementFilter);
    }
}
