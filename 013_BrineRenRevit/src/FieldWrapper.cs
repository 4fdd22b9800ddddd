/*
 * Holds a Revit extensible-storage field so it can pass through IField and be unwrapped again
 * through WrappedValue.
 */
using BrineRen.RevitCommon;

namespace BrineRen.Revit
{
    public class FieldWrapper : IField
    {
        private Autodesk.Revit.DB.ExtensibleStorage.Field _field;

        public FieldWrapper(Autodesk.Revit.DB.ExtensibleStorage.Field field)
        {
            _field = field;
        }

        public Autodesk.Revit.DB.ExtensibleStorage.Field WrappedValue
        {
            get { return _field; }
        }
    }
}
