/*
 * Exposes Revit's static ElementTransformUtils through the IStaticElementTransformUtils interface.
 * Every method follows one path: cast each interface argument to its concrete wrapper, take the
 * wrapped Revit object, call the matching static Revit method, and wrap any returned ElementIds in
 * new ElementIdWrapper objects. The class holds no state, so one instance can serve any number of
 * documents.
 */
using Autodesk.Revit.DB;
using System.Collections.Generic;
using System.Linq;
using BrineRen.RevitCommon;

namespace BrineRen.Revit
{
    public class ElementTransformUtilsWrapper : IStaticElementTransformUtils
    {
        /// <summary>
        /// Arguments from another IDocument or IElementId implementation throw InvalidCastException
        /// at the cast; a null argument passes the cast and then fails when WrappedValue is read.
        /// </summary>
        public bool CanMirrorElement(IDocument doc, IElementId eid)
        {
            return ElementTransformUtils.CanMirrorElement(((DocumentWrapper)doc).WrappedValue, ((ElementIdWrapper)eid).WrappedValue);
        }

        public bool CanMirrorElements(IDocument doc, ICollection<IElementId> ids)
        {
            return ElementTransformUtils.CanMirrorElements(((DocumentWrapper)doc).WrappedValue, ids.Select(eid => ((ElementIdWrapper)eid).WrappedValue).ToList());
        }

        /// <summary>
        /// Returns the ids Revit reports for the new copies, rewrapped into a new list.
        /// </summary>
        public ICollection<IElementId> CopyElement(IDocument doc, IElementId id, IXYZ translation)
        {
            return ElementTransformUtils.CopyElement(((DocumentWrapper)doc).WrappedValue, ((ElementIdWrapper)id).WrappedValue, ((XYZWrapper)translation).WrappedValue).Select(x => (IElementId)new ElementIdWrapper(x)).ToList();
        }

        public ICollection<IElementId> CopyElements(IDocument doc, ICollection<IElementId> ids, IXYZ translation)
        {
            return ElementTransformUtils.CopyElements(((DocumentWrapper)doc).WrappedValue, ids.Select(x => ((ElementIdWrapper)x).WrappedValue).ToList(), ((XYZWrapper)translation).WrappedValue).Select(x => (IElementId)new ElementIdWrapper(x)).ToList();
        }

        /// <summary>
        /// View-to-view overload; GetTransformFromViewToView below produces a transform between the
        /// same two views that can be passed here.
        /// </summary>
        public ICollection<IElementId> CopyElements(IView source, ICollection<IElementId> ids, IView dest, ITransform transform, ICopyPasteOptions options)
        {
            return ElementTransformUtils.CopyElements(((ViewWrapper)source).WrappedValue, ids.Select(x => ((ElementIdWrapper)x).WrappedValue).ToList(), ((ViewWrapper)dest).WrappedValue, ((TransformWrapper)transform).WrappedValue, ((CopyPasteOptionsWrapper)options).WrappedValue).Select(x => (IElementId)new ElementIdWrapper(x)).ToList();
        }

        /// <summary>
        /// Document-to-document overload; source and dest are unwrapped separately, so they may be
        /// different documents.
        /// </summary>
        public ICollection<IElementId> CopyElements(IDocument source, ICollection<IElementId> ids, IDocument dest, ITransform transform, ICopyPasteOptions options)
        {
            return ElementTransformUtils.CopyElements(((DocumentWrapper)source).WrappedValue, ids.Select(x => ((ElementIdWrapper)x).WrappedValue).ToList(), ((DocumentWrapper)dest).WrappedValue, ((TransformWrapper)transform).WrappedValue, ((CopyPasteOptionsWrapper)options).WrappedValue).Select(x => (IElementId)new ElementIdWrapper(x)).ToList();
        }

        public ITransform GetTransformFromViewToView(IView source, IView dest)
        {
            return new TransformWrapper(ElementTransformUtils.GetTransformFromViewToView(((ViewWrapper)source).WrappedValue, ((ViewWrapper)dest).WrappedValue));
        }

        /// <summary>
        /// Like the move, copy and rotate calls, this changes the model, so Revit requires an open
        /// transaction on the document.
        /// </summary>
        public void MirrorElement(IDocument doc, IElementId id, IPlane plane)
        {
            ElementTransformUtils.MirrorElement(((DocumentWrapper)doc).WrappedValue, ((ElementIdWrapper)id).WrappedValue, ((PlaneWrapper)plane).WrappedValue);
        }

        /// <summary>
        /// The mirrorCopies flag is passed to Revit unchanged; the returned ids are rewrapped into
        /// a new list.
        /// </summary>
        public IList<IElementId> MirrorElements(IDocument doc, ICollection<IElementId> ids, IPlane plane, bool mirrorCopies)
        {
            return ElementTransformUtils.MirrorElements(((DocumentWrapper)doc).WrappedValue, ids.Select(eid => ((ElementIdWrapper)eid).WrappedValue).ToList(), ((PlaneWrapper)plane).WrappedValue, mirrorCopies).Select(x => (IElementId)new ElementIdWrapper(x)).ToList();
        }

        public void MoveElement(IDocument doc, IElementId id, IXYZ translation)
        {
            ElementTransformUtils.MoveElement(((DocumentWrapper)doc).WrappedValue, ((ElementIdWrapper)id).WrappedValue, ((XYZWrapper)translation).WrappedValue);
        }

        public void MoveElements(IDocument doc, ICollection<IElementId> ids, IXYZ translation)
        {
            ElementTransformUtils.MoveElements(((DocumentWrapper)doc).WrappedValue, ids.Select(x => ((ElementIdWrapper)x).WrappedValue).ToList(), ((XYZWrapper)translation).WrappedValue);
        }

        /// <summary>
        /// The angle is in radians, as Revit's rotation API expects; the axis is unwrapped from its
        /// LineWrapper.
        /// </summary>
        public void RotateElement(IDocument doc, IElementId id, ILine axis, double angle)
        {
            ElementTransformUtils.RotateElement(((DocumentWrapper)doc).WrappedValue, ((ElementIdWrapper)id).WrappedValue, ((LineWrapper)axis).WrappedValue, angle);
        }

        /// <summary>
        /// Rotates every listed element about the same axis by the same angle in one Revit call.
        /// </summary>
        public void RotateElements(IDocument doc, ICollection<IElementId> ids, ILine axis, double angle)
        {
            ElementTransformUtils.RotateElements(((DocumentWrapper)doc).WrappedValue, ids.Select(x => ((ElementIdWrapper)x).WrappedValue).ToList(), ((LineWrapper)axis).WrappedValue, angle);
        }
    }
}
