/*
 * Adapts Revit's IdlingEventArgs to IIdlingEventArgs. The event args are stored in the base
 * class's pre-event field and read back through the _idlingEventArgs cast. The class adds one
 * call, SetRaiseWithoutDelay, which is forwarded to the Revit object, and a guarded Dispose
 * override.
 */
using Autodesk.Revit.UI.Events;
using BrineRen.RevitCommon;

// ReSharper disable once CheckNamespace
namespace BrineRen.Revit
{
    /// <summary>
    /// Wrapper for Revit's IdlingEventArgs
    /// </summary>
    public class IdlingEventArgsWrapper : RevitAPIPreEventArgsWrapper, IIdlingEventArgs
    {

        private bool _disposed = false;

        #region Private Properties
        protected IdlingEventArgs _idlingEventArgs
        {
            get { return _revitAPIPreEventArgs as IdlingEventArgs; }
            set { _revitAPIPreEventArgs = value; }
        }
        #endregion

        #region Constructor
        public IdlingEventArgsWrapper(IdlingEventArgs e) : base(e) { }
        #endregion

        #region Dispose method

        /// <summary>
        /// Protected implementation of Dispose pattern.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The _disposed flag turns repeated Dispose calls into no-ops, so base.Dispose runs at
            // most once through this override.
            if (_disposed) return;

            _disposed = true;

            // Call base class implementation.
            base.Dispose(disposing);

        }
        #endregion

        #region Public Methods
        public void SetRaiseWithoutDelay()
        {
            _idlingEventArgs.SetRaiseWithoutDelay();
        }
        #endregion

    }
}
