/*
 * Wraps Revit save-as options, forwarding compaction, backup count, overwrite and preview view
 * settings, and the worksharing sub-options. Disposing this wrapper disposes the wrapped Revit
 * options. The wrapper therefore owns them, and they must not be used after Dispose.
 */
using System;
using BrineRen.RevitCommon;

namespace BrineRen.Revit
{
    public class SaveAsOptionsWrapper : ISaveAsOptions, IDisposable
    {
        public SaveAsOptionsWrapper(Autodesk.Revit.DB.SaveAsOptions saveAsOptions)
        {
            WrappedValue = saveAsOptions;
        }

        public Autodesk.Revit.DB.SaveAsOptions WrappedValue { get; private set; }

        public bool Compact
        {
            get => WrappedValue.Compact;
            set
            {
                WrappedValue.Compact = value;
            }
        }

        public bool IsValidObject => WrappedValue.IsValidObject;

        public int MaximumBackups
        {
            get => WrappedValue.MaximumBackups;
            set
            {
                WrappedValue.MaximumBackups = value;
            }
        }

        public bool OverwriteExistingFile
        {
            get => WrappedValue.OverwriteExistingFile;
            set
            {
                WrappedValue.OverwriteExistingFile = value;
            }
        }

        /// <summary>
        /// Maps to Revit's PreviewViewId. Setting it requires an ElementIdWrapper, since the
        /// as-cast result is dereferenced directly.
        /// </summary>
        public IElementId PreviewId
        {
            get => new ElementIdWrapper(WrappedValue.PreviewViewId);
            set
            {
                WrappedValue.PreviewViewId = (value as ElementIdWrapper).WrappedValue;
            }
        }

        /// <summary>
        /// There is no guard flag, so every call is forwarded to Revit's Dispose.
        /// </summary>
        public void Dispose()
        {
            WrappedValue.Dispose();
        }

        /// <summary>
        /// Each call builds a new wrapper around the options Revit returns.
        /// </summary>
        public IWorksharingSaveAsOptions GetWorksharingOptions()
        {
            return new WorksharingSaveAsOptionsWrapper(WrappedValue.GetWorksharingOptions());
        }

        public void SetWorksharingOptions(IWorksharingSaveAsOptions worksharingOptions)
        {
            // The argument must be a WorksharingSaveAsOptionsWrapper, because the as-cast result
            // is dereferenced without a check.
            WrappedValue.SetWorksharingOptions((worksharingOptions as WorksharingSaveAsOptionsWrapper).WrappedValue);
        }
    }
}
