/*
 * Wraps RevitEventArgs, exposing the Cancel flag for reading and writing and whether cancelling is
 * allowed. Unlike the RevitAPI event wrappers, this class implements no disposal.
 */
using System;
using BrineRen.RevitCommon;

namespace BrineRen.Revit
{
    public class RevitEventArgsWrapper : EventArgs, IRevitEventArgs
    {
        protected Autodesk.Revit.DB.Events.RevitEventArgs _revitEventArgs = null;


        public RevitEventArgsWrapper(Autodesk.Revit.DB.Events.RevitEventArgs e)
        {
            _revitEventArgs = e;
        }


        public virtual bool Cancel
        {
            get => _revitEventArgs.Cancel;
            set => _revitEventArgs.Cancel = value;
        }


        public virtual bool Cancellable => _revitEventArgs.Cancellable;
    }
}
