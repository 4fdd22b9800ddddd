/*
 * Wraps a Revit FailureMessageAccessor behind IFailureMessageAccessor, forwarding severity,
 * description, resolution and failing-element queries to it. Enum values convert between
 * RevitCommon and Revit types by numeric cast in both directions. Element id collections come back
 * as new lists of ElementIdWrapper. Disposing the wrapper disposes the wrapped accessor once.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using BrineRen.RevitCommon;
using FailureResolutionType = BrineRen.RevitCommon.FailureResolutionType;
using FailureSeverity = BrineRen.RevitCommon.FailureSeverity;

namespace BrineRen.Revit
{
    public class FailureMessageAccessorWrapper :
        IFailureMessageAccessor
    {
        /// <summary>
        /// Set by the first Dispose so that later calls return without touching the accessor again.
        /// </summary>
        private bool _disposed;

        protected FailureMessageAccessor _failureMessageAccessor { get; set; }

        public FailureMessageAccessorWrapper(FailureMessageAccessor fma)
        {
            _failureMessageAccessor = fma;
        }

        public void Dispose()
        {
            Dispose(true);
            // Tells the runtime not to run a finalizer for this object, since cleanup has already
            // happened.
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// The accessor is disposed only when called from the public Dispose, not with disposing
        /// false. Either way the object is marked disposed.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (_disposed)
            {
                return;
            }
                       
            if (disposing)
            {
                _failureMessageAccessor.Dispose();
            }

            _disposed = true;
        }

        public FailureMessageAccessor WrappedValue
        {
            get { return _failureMessageAccessor; }
        }

        public FailureSeverity GetSeverity()
        {
            return (FailureSeverity)_failureMessageAccessor.GetSeverity();
        }

        public string GetDescriptionText()
        {
            return _failureMessageAccessor.GetDescriptionText();
        }

        public bool HasResolutions()
        {
            return _failureMessageAccessor.HasResolutions();
        }

        public bool HasResolutionOfType(FailureResolutionType type)
        {
            // The RevitCommon resolution type is cast by numeric value, so both enums must keep
            // matching values; SetCurrentResolutionType relies on the same cast.
            return _failureMessageAccessor.HasResolutionOfType((Autodesk.Revit.DB.FailureResolutionType)type);
        }

        public string GetDefaultResolutionCaption()
        {
            return _failureMessageAccessor.GetDefaultResolutionCaption();
        }

        public ICollection<IElementId> GetFailingElementIds()
        {
            // Builds a new list on each call, wrapping each id separately. The Cast only changes
            // the element type to IElementId.
            return _failureMessageAccessor.GetFailingElementIds().Select(x => new ElementIdWrapper(x)).Cast<IElementId>().ToList();
        }

        public int GetNumberOfResolutions()
        {
            return _failureMessageAccessor.GetNumberOfResolutions();
        }

        public ICollection<IElementId> GetAdditionalElementIds()
        {
            return _failureMessageAccessor.GetAdditionalElementIds().Select(x => new ElementIdWrapper(x)).Cast<IElementId>().ToList();
        }

        public void SetCurrentResolutionType(FailureResolutionType resolutionType)
        {
            _failureMessageAccessor.SetCurrentResolutionType((Autodesk.Revit.DB.FailureResolutionType)resolutionType);
        }

        public FailureResolutionType GetCurrentResolutionType()
        {
            return (FailureResolutionType)_failureMessageAccessor.GetCurrentResolutionType();
        }

        public bool ShouldMergeWithMessage(IFailureMessageAccessor messageToMergeWith)
        {
            // The other message must be a FailureMessageAccessorWrapper so its Revit accessor can
            // be passed on.
            return _failureMessageAccessor.ShouldMergeWithMessage(((FailureMessageAccessorWrapper)messageToMergeWith).WrappedValue);
        }

        public bool IsValidObject
        {
            get { return _failureMessageAccessor.IsValidObject; }
        }
    }
}
