/*
 * Adapts a Revit Reference to the shared IReference interface. Each value is converted when it is
 * read: the reference type by an enum cast, and the element id and points by wrappers created on
 * every access, so nothing is cached here.
 */
using BrineRen.RevitCommon;
using BrineRen.RevitCommon.Enums;

namespace BrineRen.Revit
{
    public class ReferenceWrapper : BrineRen.RevitCommon.IReference
    {
        private Autodesk.Revit.DB.Reference _reference = null;

        public ReferenceWrapper(Autodesk.Revit.DB.Reference reference)
        {
            _reference = reference;
        }

        public Autodesk.Revit.DB.Reference WrappedValue => _reference;

        public BrineRen.RevitCommon.Enums.ElementReferenceType ElementReferenceType => (BrineRen.RevitCommon.Enums.ElementReferenceType)_reference.ElementReferenceType;

        public IElementId ElementId => new ElementIdWrapper(_reference.ElementId);

        /// <summary>
        /// A null UV point from Revit is returned as null, not as a wrapper around null.
        /// </summary>
        public IUV UVPoint => (_reference.UVPoint == null) ? null : new UVWrapper(_reference.UVPoint);

        public IXYZ GlobalPoint => (_reference.GlobalPoint == null) ? null : new XYZWrapper(_reference.GlobalPoint);
    }
}
