/*
 * Adapts a Revit WorksetPreview to IWorksetPreview by forwarding its identity and owner
 * properties. It disposes the wrapped preview when the wrapper is disposed.
 */
using System;
using Autodesk.Revit.DB;
using BrineRen.RevitCommon;

namespace BrineRen.Revit
{
    public class WorksetPreviewWrapper : IWorksetPreview, IDisposable
    {
        /// <summary>
        /// Protected so WorksetWrapper can keep a Workset here and read it back through a cast.
        /// </summary>
        protected WorksetPreview _worksetPreview;

        public WorksetPreviewWrapper(WorksetPreview worksetPreview)
        {
            _worksetPreview = worksetPreview;
        }

        public IWorksetId Id => new WorksetIdWrapper(_worksetPreview.Id);

        public bool IsDefaultWorkset => _worksetPreview.IsDefaultWorkset;

        public string Name => _worksetPreview.Name;

        public string Owner => _worksetPreview.Owner;

        public Guid UniqueId => _worksetPreview.UniqueId;

        public void Dispose()
        {
            _worksetPreview?.Dispose();
        }
    }
}
