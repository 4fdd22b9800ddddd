/*
 * Wraps a separately created Revit CopyPasteOptions that receives the duplicate-type-names
 * handler. Pass WrappedValue, not this object, to Revit, because the handler is stored only on the
 * inner instance. The handler must be a DuplicateTypeNamesHandlerWrapper or the cast throws.
 */
using BrineRen.RevitCommon;

namespace BrineRen.Revit
{
    public class CopyPasteOptionsWrapper : Autodesk.Revit.DB.CopyPasteOptions, BrineRen.RevitCommon.ICopyPasteOptions
    {
        private Autodesk.Revit.DB.CopyPasteOptions _options;
        public CopyPasteOptionsWrapper()
        {
            _options = new Autodesk.Revit.DB.CopyPasteOptions();
        }

        public void SetDuplicateTypeNamesHandler(IDuplicateTypeNamesHandler value)
        {
            _options.SetDuplicateTypeNamesHandler(((DuplicateTypeNamesHandlerWrapper)value).WrappedValue);
        }

        public Autodesk.Revit.DB.CopyPasteOptions WrappedValue
        {
            get { return _options; }
        }
    }
}
