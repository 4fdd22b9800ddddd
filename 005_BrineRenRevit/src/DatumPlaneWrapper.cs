/*
 * Exposes a Revit DatumPlane through the shared interface, reusing ElementWrapper's _element field
 * for storage; _datumPlane and WrappedValue cast it back and give null if it holds another element
 * type.
 */
namespace BrineRen.Revit
{
    public class DatumPlaneWrapper : ElementWrapper, BrineRen.RevitCommon.IDatumPlane
    {
        protected Autodesk.Revit.DB.DatumPlane _datumPlane
        {
            get { return _element as Autodesk.Revit.DB.DatumPlane; }
            set { _element = value; }
        }
        public DatumPlaneWrapper(Autodesk.Revit.DB.DatumPlane datumPlane) : base(datumPlane) {}

        public Autodesk.Revit.DB.DatumPlane WrappedValue
        {
            get
            {
                return _datumPlane;                
            }
        }
    }
}
