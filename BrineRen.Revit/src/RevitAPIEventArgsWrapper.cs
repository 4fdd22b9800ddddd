/*
 * Base wrapper for Revit API event arguments that forwards cancel queries and disposes the wrapped
 * arguments. Dispose follows the standard pattern: a guard flag turns repeat calls into no-ops,
 * and derived wrappers override Dispose(bool) and then chain down to this one.
 */
using System;
using Autodesk.Revit.DB.Events;
using BrineRen.RevitCommon;

namespace BrineRen.Revit
{
    public class RevitAPIEventArgsWrapper : EventArgs, IRevitAPIEventArgs, IDisposable
    {
        protected RevitAPIEventArgs _revitAPIEventArgs = null;


        public RevitAPIEventArgsWrapper(RevitAPIEventArgs e)
        {
            _revitAPIEventArgs = e;
        }


        private bool _disposed = false;


        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }


        public bool IsCancelled() => _revitAPIEventArgs.IsCancelled();


        public virtual bool Cancellable => _revitAPIEventArgs.Cancellable;


        protected virtual void Dispose(bool disposing)
        {
            if (_disposed)
                return;

            // The wrapped arguments are disposed only when disposing is true, which means an
            // explicit call to Dispose.
            if (disposing)
                _revitAPIEventArgs.Dispose();

            _disposed = true;
        }
    }
}
