/*
 * Wraps a Revit ScheduleFieldId so that schedule fields can be identified through
 * IScheduleFieldId; the other wrappers unwrap it via WrappedValue when they call Revit.
 */
using Autodesk.Revit.DB;
using BrineRen.RevitCommon;

namespace BrineRen.Revit
{
    public class ScheduleFieldIdWrapper : IScheduleFieldId, IStaticScheduleFieldId
    {
        private ScheduleFieldId _scheduleFieldId { get; set; }

        public ScheduleFieldIdWrapper(ScheduleFieldId scheduleFieldId)
        {
            this._scheduleFieldId = scheduleFieldId;
        }

        /// <summary>
        /// Wraps null. Such an instance can still read InvalidScheduleFieldId, but IntegerValue
        /// throws NullReferenceException.
        /// </summary>
        public ScheduleFieldIdWrapper() : this(null)
        {
        }

        public ScheduleFieldId WrappedValue
        {
            get
            {
                return this._scheduleFieldId;
            }
        }

        public ScheduleFieldIdWrapper(int id)
        {
            this._scheduleFieldId = new ScheduleFieldId(id);
        }

        public int IntegerValue
        {
            get
            {
                return this._scheduleFieldId.IntegerValue;
            }
        }

        /// <summary>
        /// Builds a fresh wrapper on each call and never reads the wrapped value.
        /// </summary>
        public IScheduleFieldId InvalidScheduleFieldId
        {
            get
            {
                return new ScheduleFieldIdWrapper(ScheduleFieldId.InvalidScheduleFieldId);
            }
        }
    }
}
