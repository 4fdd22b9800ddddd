/*
 * Wraps Revit CopyPasteOptions so a common IDuplicateTypeNamesHandler can decide what happens to
 * duplicate type names during a copy. The handler is stored inside a private adapter. The adapter
 * turns Revit's callbacks into common types and lets the getter hand back the original handler.
 */
using Autodesk.Revit.DB;
using BrineRen.RevitCommon;

namespace BrineRen.Revit
{
    public class CopyPasteOptionsWrapper : ICopyPasteOptions
    {
        private Autodesk.Revit.DB.CopyPasteOptions _options;

        public CopyPasteOptionsWrapper(Autodesk.Revit.DB.CopyPasteOptions options)
            => _options = options;

        /// <summary>
        /// Starts from new default Revit options.
        /// </summary>
        public CopyPasteOptionsWrapper()
            => _options = new Autodesk.Revit.DB.CopyPasteOptions();

        public CopyPasteOptions WrappedValue => _options;

        /// <summary>
        /// Works only when the stored handler is an InternalHandler, that is, one set through this
        /// wrapper.
        /// </summary>
        public RevitCommon.IDuplicateTypeNamesHandler GetDuplicateTypeNamesHandler() =>
            ((InternalHandler) _options.GetDuplicateTypeNamesHandler()).WrappedValue;

        public void SetDuplicateTypeNamesHandler(RevitCommon.IDuplicateTypeNamesHandler value) =>
            _options.SetDuplicateTypeNamesHandler(new InternalHandler(value));

        private class InternalHandler : Autodesk.Revit.DB.IDuplicateTypeNamesHandler
        {
            private RevitCommon.IDuplicateTypeNamesHandler _handler;

            public InternalHandler(RevitCommon.IDuplicateTypeNamesHandler handler)
                => _handler = handler;

            public RevitCommon.IDuplicateTypeNamesHandler WrappedValue => _handler;

            /// <summary>
            /// The client's answer is cast by numeric value onto Revit's DuplicateTypeAction.
            /// </summary>
            public DuplicateTypeAction OnDuplicateTypeNamesFound(DuplicateTypeNamesHandlerArgs args) =>
                (DuplicateTypeAction)_handler.OnDuplicateTypeNamesFound(new DuplicateTypeNamesHandlerArgsWrapper(args));
        }
    }
}
