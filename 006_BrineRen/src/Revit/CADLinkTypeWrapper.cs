/*
 * Wraps a Revit CADLinkType as an ElementTypeWrapper, giving the CAD link type a typed view over
 * the inherited element type field.
 */
using BrineRen.RevitCommon;
using Autodesk.Revit.DB;

namespace BrineRen.Revit
{
    public class CadLinkTypeWrapper : ElementTypeWrapper, ICADLinkType
    {
        protected new CADLinkType WrappedValue { get { return _elementType as CADLinkType; } set { _elementType = value; } }
        public CadLinkTypeWrapper(object elementType) :base(elementType)
        {

        }
    }
}
