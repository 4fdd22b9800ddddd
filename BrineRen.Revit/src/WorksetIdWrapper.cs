/*
 * Wraps a Revit WorksetId as IWorksetId, exposing its integer value and the Revit id itself.
 */
using Autodesk.Revit.DB;
using BrineRen.RevitCommon;

namespace BrineRen.Revit
{
    public class WorksetIdWrapper : IWorksetId
    {
        private readonly WorksetId _worksetId;

        public WorksetIdWrapper(WorksetId id)
        {
            _worksetId = id;
        }

        public int IntegerValue => _worksetId.IntegerValue;
        public WorksetId WrappedValue => _worksetId;
    }
}
