/*
 * Extends the preview wrapper for a full Revit Workset, kept in the inherited preview field so
 * that base properties and Dispose act on the same object. It adds editability, open state,
 * default visibility and kind.
 */
using Autodesk.Revit.DB;
using BrineRen.RevitCommon;
using BrineRen.RevitCommon.Enums;
using WorksetKind = BrineRen.RevitCommon.Enums.WorksetKind;

namespace BrineRen.Revit
{
    public class WorksetWrapper : WorksetPreviewWrapper, IWorkset
    {
        private Workset _workset
        {
            get => _worksetPreview as Workset;
            set => _worksetPreview = value;
        }

        public WorksetWrapper(Workset workset)
            : base(workset)
        {
        }

        public bool IsEditable => _workset.IsEditable;

        public bool IsOpen => _workset.IsOpen;

        public bool IsVisibleByDefault => _workset.IsVisibleByDefault;

        /// <summary>
        /// Kind is converted between the Revit and BrineRen enums through its numeric value.
        /// </summary>
        public WorksetKind Kind => (WorksetKind)_workset.Kind;
    }
}
