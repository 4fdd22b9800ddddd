// Stand-in for the Revit API (host program, not rebuilt): copying, moving, rotating and mirroring elements.
// Copies are plain deep copies (stored data, parameters, entities); a copied element's type and family
// come along when the target document lacks them, and same-named types are settled by the options' handler.
using System.Collections.Generic;
using System.Linq;

namespace Autodesk.Revit.DB
{
    public static partial class ElementTransformUtils
    {
        public static ICollection<ElementId> CopyElement(Document document, ElementId elementToCopy, XYZ translation) =>
            CopyElements(document, new List<ElementId> { elementToCopy }, translation);

        public static ICollection<ElementId> CopyElements(Document document, ICollection<ElementId> elementsToCopy, XYZ translation)
        {
            var copied = new Copier(document, document, null).Copy(elementsToCopy);
            MoveElements(document, copied, translation);
            return copied;
        }

        /// <summary>
        /// The transform argument is ignored here and in the view overload below, so copies keep
        /// the source Location, while Revit applies the transform to the copies.
        /// </summary>
        public static ICollection<ElementId> CopyElements(Document sourceDocument, ICollection<ElementId> elementsToCopy, Document destinationDocument, Transform transform, CopyPasteOptions options) =>
            new Copier(sourceDocument, destinationDocument, options).Copy(elementsToCopy);

        public static ICollection<ElementId> CopyElements(View sourceView, ICollection<ElementId> elementsToCopy, View destinationView, Transform additionalTransform, CopyPasteOptions options) =>
            new Copier(sourceView.Document, destinationView.Document, options) { SourceView = sourceView.Id, TargetView = destinationView.Id }.Copy(elementsToCopy);

        /// <summary>
        /// This stub always gives the identity, whatever the views are, while Revit returns the
        /// transform between the two views' coordinates.
        /// </summary>
        public static Transform GetTransformFromViewToView(View sourceView, View destinationView) => Transform.Identity;

        /// <summary>
        /// A missing element is passed over silently here, while Revit throws ArgumentException for
        /// an id that is not in the document.
        /// </summary>
        public static void MoveElement(Document document, ElementId elementToMove, XYZ translation) => document.GetElement(elementToMove)?.Location?.Move(translation);
        public static void MoveElements(Document document, ICollection<ElementId> elementsToMove, XYZ translation)
        {
            foreach (var id in elementsToMove) MoveElement(document, id, translation);
        }

        public static void RotateElement(Document document, ElementId elementToRotate, Line axis, double angle) => document.GetElement(elementToRotate)?.Location?.Rotate(axis, angle);
        public static void RotateElements(Document document, ICollection<ElementId> elementsToRotate, Line axis, double angle)
        {
            foreach (var id in elementsToRotate) RotateElement(document, id, axis, angle);
        }

        public static bool CanMirrorElement(Document document, ElementId elementId) => document.GetElement(elementId)?.Location != null;
        public static bool CanMirrorElements(Document document, ICollection<ElementId> elementIds) => elementIds.All(id => CanMirrorElement(document, id));
        /// <summary>
        /// The body is empty, so nothing is mirrored, while Revit mirrors the element about the
        /// plane.
        /// </summary>
        public static void MirrorElement(Document document, ElementId elementToMirror, Plane plane) { }
        /// <summary>
        /// Nothing is mirrored here: false returns an empty list and leaves the elements alone, and
        /// true returns unmirrored copies, while Revit mirrors the elements or their copies about
        /// the plane.
        /// </summary>
        public static IList<ElementId> MirrorElements(Document document, ICollection<ElementId> elementsToMirror, Plane plane, bool mirrorCopies) =>
            mirrorCopies ? new Copier(document, document, null).Copy(elementsToMirror).ToList() : new List<ElementId>();

        private class Copier
        {
            private readonly Document _source;
            private readonly Document _target;
            private readonly CopyPasteOptions _options;
            private readonly Dictionary<int, ElementId> _map = new Dictionary<int, ElementId>();
            private DuplicateTypeAction? _typeAction;
            internal ElementId SourceView;
            internal ElementId TargetView;

            internal Copier(Document source, Document target, CopyPasteOptions options)
            {
                _source = source;
                _target = target;
                _options = options;
            }

            internal ICollection<ElementId> Copy(ICollection<ElementId> ids) => ids.Select(id => CopyOne(_source.GetElement(id), true)).Where(id => id != null).ToList();

            private ElementId CopyOne(Element e, bool requested)
            {
                if (e == null) return null;
                if (_map.TryGetValue(e.Id.IntegerValue, out var done)) return done;
                if (!requested && _source != _target && FindSame(e) is Element existing)
                    return _map[e.Id.IntegerValue] = existing.Id;
                if (_source != _target && e is ElementType && FindSame(e) is Element same && UseDestinationTypes(e))
                    return _map[e.Id.IntegerValue] = same.Id;

                var copy = (Element)System.Activator.CreateInstance(e.GetType(), true);
                copy.Data = (Newtonsoft.Json.Linq.JObject)e.Data.DeepClone();
                copy.Location = e.Location;
                copy.LevelId = e.LevelId;
                var name = e.Name;
                if (_source == _target && e is ElementType) name = UniqueName(e);
                _target.AddElement(copy, name, e.CategoryId);
                _target.CopyCategory(_source, e.CategoryId);
                _map[e.Id.IntegerValue] = copy.Id;
                foreach (var p in e.ParameterList) copy.AddParameter(p.Definition, p.Value);
                foreach (var kv in e.Entities) copy.Entities[kv.Key] = kv.Value;
                copy.TypeId = e.TypeId == ElementId.InvalidElementId ? e.TypeId : CopyOne(_source.GetElement(e.TypeId), false) ?? ElementId.InvalidElementId;
                copy.OwnerViewId = e.OwnerViewId == SourceView && TargetView != null ? TargetView : e.OwnerViewId;
                if (e is FamilySymbol s && copy is FamilySymbol cs) cs.FamilyId = CopyOne(s.Family, false) ?? ElementId.InvalidElementId;
                return copy.Id;
            }

            private Element FindSame(Element e) =>
                _target.AllElements().FirstOrDefault(t => t.GetType() == e.GetType() && t.Name == e.Name
                    && (!(t is ElementType tt) || tt.FamilyName == ((ElementType)e).FamilyName));

            private bool UseDestinationTypes(Element e)
            {
                if (_typeAction == null)
                {
                    var handler = _options?.GetDuplicateTypeNamesHandler();
                    _typeAction = handler == null ? DuplicateTypeAction.UseDestinationTypes
                        : handler.OnDuplicateTypeNamesFound(new DuplicateTypeNamesHandlerArgs(_target, new List<ElementId> { e.Id }));
                    if (_typeAction == DuplicateTypeAction.Abort) throw new Exceptions.OperationCanceledException("The copy was cancelled because of duplicate type names.");
                }
                return true;
            }

            private string UniqueName(Element e)
            {
                var name = e.Name;
                for (var i = 2; FindSameName(e.GetType(), name); i++) name = e.Name + " " + i;
                return name;
            }

            private bool FindSameName(System.Type type, string name) => _target.AllElements().Any(t => t.GetType() == type && t.Name == name);
        }
    }

    public partial class CopyPasteOptions : System.IDisposable
    {
        private IDuplicateTypeNamesHandler _handler;
        public CopyPasteOptions() { }
        public IDuplicateTypeNamesHandler GetDuplicateTypeNamesHandler() => _handler;
        public void SetDuplicateTypeNamesHandler(IDuplicateTypeNamesHandler handler) => _handler = handler;
        public void Dispose() { }
    }

    public partial interface IDuplicateTypeNamesHandler
    {
        DuplicateTypeAction OnDuplicateTypeNamesFound(DuplicateTypeNamesHandlerArgs args);
    }

    public partial class DuplicateTypeNamesHandlerArgs
    {
        private readonly ICollection<ElementId> _typeIds;
        internal DuplicateTypeNamesHandlerArgs(Document document, ICollection<ElementId> typeIds)
        {
            Document = document;
            _typeIds = typeIds;
        }
        public Document Document { get; }
        public ICollection<ElementId> GetTypeIds() => _typeIds.ToList();
    }

    public enum DuplicateTypeAction
    {
        Abort = 0,
        UseDestinationTypes = 1,
    }
}
