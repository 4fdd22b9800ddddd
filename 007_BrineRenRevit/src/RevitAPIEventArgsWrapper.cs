/*
 * Adapts a Revit API event-args object to IRevitAPIEventArgs, forwarding cancellation queries to
 * it and disposing it when the wrapper is disposed.
 */
using System;
using Autodesk.Revit.DB.Events;
using BrineRen.RevitCommon;

namespace BrineRen.Revit
{
    public class RevitAPIEventArgsWrapper : EventArgs, IRevitAPIEventArgs, IDisposable
    {
        /// <summary>
        /// The wrapped args; the wrapper disposes it, so it must not be used after Dispose.
        /// </summary>
        protected RevitAPIEventArgs _revitAPIEventArgs;
        public RevitAPIEventArgsWrapper(RevitAPIEventArgs e)
        {
            this._revitAPIEventArgs = e;
        }
        #region IDisposable

        private bool _disposed;

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        #endregion
        public bool IsCancelled()
        {
            return this._revitAPIEventArgs.IsCancelled();
        }
        public virtual bool Cancellable
        {
            get
            {
                return this._revitAPIEventArgs.Cancellable;
            }
        }

        protected virtual void Dispose(bool disposing)
        {
            // Makes repeated Dispose calls no-ops, so the wrapped args is disposed at most once.
            if (_disposed)
                return;

            // The wrapped args is released only on the explicit Dispose path, not when disposing
            // is false.
            if (disposing)
            {
                _revitAPIEventArgs.Dispose();
            }

            _disposed = true;
        }
    }
}
