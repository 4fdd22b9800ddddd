// Stand-in for the Revit API (host program, not rebuilt): the attribute that tells the host how an
// external command handles transactions.
using System;

namespace Autodesk.Revit.Attributes
{
    public enum TransactionMode { Manual = 1 }

    [AttributeUsage(AttributeTargets.Class)]
    public partial class TransactionAttribute : Attribute
    {
        public TransactionAttribute(TransactionMode mode) { }
    }
}
