/*
 * Wraps a placed Revit link instance and offers two things: creating a new instance from a link
 * type id, and reaching the linked document.
 */
using BrineRen.RevitCommon;

namespace BrineRen.Revit
{
    public class RevitLinkInstanceWrapper : InstanceWrapper, IRevitLinkInstance
    {
        private Autodesk.Revit.DB.RevitLinkInstance _RevitLinkInstance { get => _instance as Autodesk.Revit.DB.RevitLinkInstance; set => _instance = value; }

        public RevitLinkInstanceWrapper(Autodesk.Revit.DB.RevitLinkInstance instance) : base(instance)
        {
        }

        /// <summary>
        /// Both arguments must be the concrete wrapper types, since they are cast to reach the
        /// Revit objects. The id is passed to Revit as the link type to place.
        /// </summary>
        public static IRevitLinkInstance Create(IDocument doc, IElementId revitLinkTypeId)
        {
            var document = ((DocumentWrapper)doc).WrappedValue;
            var linkedDocument = ((ElementIdWrapper)revitLinkTypeId).WrappedValue;
            return new RevitLinkInstanceWrapper(Autodesk.Revit.DB.RevitLinkInstance.Create(document, linkedDocument));
        }

        public IDocument GetLinkDocument()
        {
            var doc = _RevitLinkInstance.GetLinkDocument();
            // A null document from Revit is passed back as null rather than wrapped.
            return doc != null ? new DocumentWrapper(doc) : null;
        }
    }
}
