/*
 * Constructs schedule-definition wrappers directly, without going through RevitFactory:
 * schedulable fields, field ids, filters and sort/group fields. Each method creates the matching
 * concrete wrapper, passes its arguments unchanged and returns it through its RevitCommon
 * interface, so every call yields a separate object.
 */
using BrineRen.RevitCommon;
using BrineRen.RevitCommon.Enums;

namespace BrineRen.Revit
{
    public class RevitConstructorFactory : IRevitConstructorFactory
    {
        /// <summary>
        /// With no arguments, the field's contents come from the wrapper's default constructor.
        /// </summary>
        public ISchedulableField SchedulableField()
        {
            return new SchedulableFieldWrapper();
        }

        public ISchedulableField SchedulableField(ScheduleFieldType fieldType)
        {
            return new SchedulableFieldWrapper(fieldType);
        }

        public ISchedulableField SchedulableField(ScheduleFieldType fieldType, IElementId parameterId)
        {
            return new SchedulableFieldWrapper(fieldType, parameterId);
        }

        /// <summary>
        /// The int goes straight to the field-id wrapper, and no range check happens here.
        /// </summary>
        public IScheduleFieldId ScheduleFieldId(int id)
        {
            return new ScheduleFieldIdWrapper(id);
        }

        public IScheduleFilter ScheduleFilter()
        {
            return new ScheduleFilterWrapper();
        }

        public IScheduleFilter ScheduleFilter(IScheduleFieldId fieldId, ScheduleFilterType filterType)
        {
            return new ScheduleFilterWrapper(fieldId, filterType);
        }

        /// <summary>
        /// Callers pick the value overload by the static type of the argument. A literal 5 binds to
        /// the int version below, while 5.0 binds to this double one, so the two are not
        /// interchangeable at the call site.
        /// </summary>
        public IScheduleFilter ScheduleFilter(IScheduleFieldId fieldId, ScheduleFilterType filterType, double value)
        {
            return new ScheduleFilterWrapper(fieldId, filterType, value);
        }

        public IScheduleFilter ScheduleFilter(IScheduleFieldId fieldId, ScheduleFilterType filterType, IElementId value)
        {
            return new ScheduleFilterWrapper(fieldId, filterType, value);
        }

        public IScheduleFilter ScheduleFilter(IScheduleFieldId fieldId, ScheduleFilterType filterType, int value)
        {
            return new ScheduleFilterWrapper(fieldId, filterType, value);
        }

        public IScheduleFilter ScheduleFilter(IScheduleFieldId fieldId, ScheduleFilterType filterType, string value)
        {
            return new ScheduleFilterWrapper(fieldId, filterType, value);
        }

        public IScheduleSortGroupField ScheduleSortGroupField()
        {
            return new ScheduleSortGroupFieldWrapper();
        }

        public IScheduleSortGroupField ScheduleSortGroupField(IScheduleFieldId fieldId)
        {
            return new ScheduleSortGroupFieldWrapper(fieldId);
        }

        /// <summary>
        /// Without the sortOrder argument, the order is whatever the wrapper's one-argument
        /// constructor sets.
        /// </summary>
        public IScheduleSortGroupField ScheduleSortGroupField(IScheduleFieldId fieldId, ScheduleSortOrder sortOrder)
        {
            return new ScheduleSortGroupFieldWrapper(fieldId, sortOrder);
        }
    }
}
