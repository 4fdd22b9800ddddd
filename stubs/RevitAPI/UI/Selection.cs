// Stand-in for the Revit API (host program, not rebuilt): the user's selection of a UI document.
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;

namespace Autodesk.Revit.UI.Selection
{
    public partial class Selection
    {
        private List<ElementId> _ids = new List<ElementId>();
        public ICollection<ElementId> GetElementIds() => _ids.ToList();
        public void SetElementIds(ICollection<ElementId> elementIds) => _ids = elementIds.ToList();
    }
}
