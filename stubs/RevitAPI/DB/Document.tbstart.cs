// Stand-in for the Revit API (host program, not rebuilt): loading a family brings along the
// materials and fill patterns its types name, as the host does (one of the same name already in
// the target is used instead); the user's selection and the view shown belong to the document,
// whichever UI document shows it (an opened document shows its first view until another is made
// active).
using System.Collections.Generic;
using System.Linq;

namespace Autodesk.Revit.DB
{
    public partial class Document
    {
        private View _shownView;

        internal UI.Selection.Selection UISelection { get; } = new UI.Selection.Selection();

        internal View ShownView
        {
            get => _shownView != null && ContainsElement(_shownView) ? _shownView : AllElements().OfType<View>().FirstOrDefault(v => !v.IsTemplate);
            set => _shownView = value;
        }

        internal ElementId CarryMaterial(Document source, ElementId id)
        {
            var material = source.GetElement(id);
            if (source == this || !(material is Material || material is FillPatternElement)) return id;
            var existing = AllElements().FirstOrDefault(m => m.GetType() == material.GetType() && m.Name == material.Name);
            return existing?.Id ?? ElementTransformUtils.CopyElements(source, new List<ElementId> { id }, this, null, new CopyPasteOptions()).First();
        }
    }
}
