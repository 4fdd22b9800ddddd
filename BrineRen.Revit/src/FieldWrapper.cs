/*
 * Holds a Revit extensible-storage Field so it can be passed around as IField; only WrappedValue
 * exposes it.
 */
namespace BrineRen.Revit
{
    using RevitCommon;

    using Ds = Autodesk.Revit.DB.ExtensibleStorage;

    public class FieldWrapper : IField
    {
        private Ds.Field _field;

        public FieldWrapper(Ds.Field field)
        {
            _field = field;
        }

        public Ds.Field WrappedValue
        {
            get { return _field; }
        }
    }
}
