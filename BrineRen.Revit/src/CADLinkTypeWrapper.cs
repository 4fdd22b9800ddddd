/*
 * Narrows the base element-type wrapper to Revit's CADLinkType.
 */
using Autodesk.Revit.DB;
using BrineRen.RevitCommon;
using BrineRen.RevitCommon.Enums;

namespace BrineRen.Revit
{
    public class CadLinkTypeWrapper : ElementTypeWrapper , ICADLinkType
    {
        public CadLinkTypeWrapper(object elementType)
            : base(elementType)
        {

        }
        protected CADLinkType WrappedValue
        {
            // The as-cast yields null when the stored object is not a CADLinkType, and the
            // constructor accepts any object.
            get => _elementType as CADLinkType;
            set => _elementType = value;
        }
    }
}
