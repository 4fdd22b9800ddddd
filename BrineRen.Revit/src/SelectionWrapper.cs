/*
 * Exposes the Revit UI selection through ISelection by converting element ids both ways. The
 * selection can be replaced from wrapped elements or from wrapped ids, and it can be read back as
 * a new list of id wrappers.
 */
using System.Collections.Generic;
using System.Linq;
using BrineRen.RevitCommon;
using Revit = Autodesk.Revit;
using DB = Autodesk.Revit.DB;
using Autodesk.Revit.DB.Electrical;

namespace BrineRen.Revit
{
    public class SelectionWrapper : ISelection
    {
        Autodesk.Revit.UI.Selection.Selection _selection;
        public SelectionWrapper(Autodesk.Revit.UI.Selection.Selection selection)
        {
            _selection = selection;

        }

        public Autodesk.Revit.UI.Selection.Selection WrappedValue => _selection;

        public IList<IElement> Elements
        {
            set
            {
                // A direct cast, so every element must be an ElementWrapper; only each element's
                // Id is passed to Revit.
                _selection.SetElementIds(value.Select(e=>((ElementWrapper)e).WrappedValue.Id).ToList());
            }
        }

        public void ClearSelection()
        {
        }

        public void SetElementIds(ICollection<IElementId> elementIds, IDocument doc)
        {
            // Ids that are not ElementIdWrapper become null through the `as` cast and throw when
            // WrappedValue is read.
            _selection.SetElementIds(elementIds.Select(x => (x as ElementIdWrapper).WrappedValue).ToList());
        }

        public ICollection<IElementId> GetElementIds()
        {
            ICollection<IElementId> result = new List<IElementId>();
            // Returns a snapshot, so later selection changes do not update the returned
            // collection.
            _selection.GetElementIds().ToList().ForEach(x => result.Add(new ElementIdWrapper(x)));
            return result;
        }
    }
}
