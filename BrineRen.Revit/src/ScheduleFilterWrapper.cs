/*
 * Adapts a Revit ScheduleFilter to IScheduleFilter so that filters can be built and read with
 * common types and then handed to ScheduleDefinitionWrapper, which unwraps them through
 * WrappedValue. The constructors mirror Revit's overloads, unwrapping the field id and converting
 * the filter type by numeric enum cast. The typed value getters and setters all work on the same
 * stored filter.
 */
using Autodesk.Revit.DB;
using BrineRen.RevitCommon;
using BrineRen.RevitCommon.Enums;

namespace BrineRen.Revit
{
    public class ScheduleFilterWrapper : IScheduleFilter
    {
        /// <summary>
        /// A private auto-property that holds the only state. Each constructor assigns it once, and
        /// the FieldId and FilterType setters and the SetValue methods change the Revit filter it
        /// refers to rather than replacing it.
        /// </summary>
        private ScheduleFilter _scheduleFilter { get; set; }

        public ScheduleFilterWrapper(ScheduleFilter scheduleFilter)
        {
            this._scheduleFilter = scheduleFilter;
        }

        public ScheduleFilter WrappedValue
        {
            get
            {
                return this._scheduleFilter;
            }
        }

        /// <summary>
        /// Creates a blank Revit filter, to be completed through the FieldId and FilterType setters
        /// and a SetValue call.
        /// </summary>
        public ScheduleFilterWrapper()
        {
            this._scheduleFilter = new ScheduleFilter();
        }

        /// <summary>
        /// fieldId must be a ScheduleFieldIdWrapper, or the as cast gives null and WrappedValue
        /// throws NullReferenceException. filterType is cast to Revit's enum by underlying integer,
        /// so both enums must share numeric values. In the overloads below, the C# type of the
        /// value picks the Revit constructor: 5 selects the int overload, 5.0 the double one and
        /// "A" the string one.
        /// </summary>
        public ScheduleFilterWrapper(IScheduleFieldId fieldId, BrineRen.RevitCommon.Enums.ScheduleFilterType filterType)
        {
            this._scheduleFilter = new ScheduleFilter((fieldId as ScheduleFieldIdWrapper).WrappedValue, (Autodesk.Revit.DB.ScheduleFilterType)filterType);
        }

        public ScheduleFilterWrapper(IScheduleFieldId fieldId, BrineRen.RevitCommon.Enums.ScheduleFilterType filterType, double value)
        {
            this._scheduleFilter = new ScheduleFilter((fieldId as ScheduleFieldIdWrapper).WrappedValue, (Autodesk.Revit.DB.ScheduleFilterType)filterType, value);
        }

        public ScheduleFilterWrapper(IScheduleFieldId fieldId, BrineRen.RevitCommon.Enums.ScheduleFilterType filterType, IElementId value)
        {
            // value must also be an ElementIdWrapper, under the same unwrapping rule as fieldId.
            this._scheduleFilter = new ScheduleFilter((fieldId as ScheduleFieldIdWrapper).WrappedValue, (Autodesk.Revit.DB.ScheduleFilterType)filterType, (value as ElementIdWrapper).WrappedValue);
        }

        public ScheduleFilterWrapper(IScheduleFieldId fieldId, BrineRen.RevitCommon.Enums.ScheduleFilterType filterType, int value)
        {
            this._scheduleFilter = new ScheduleFilter((fieldId as ScheduleFieldIdWrapper).WrappedValue, (Autodesk.Revit.DB.ScheduleFilterType)filterType, value);
        }

        public ScheduleFilterWrapper(IScheduleFieldId fieldId, BrineRen.RevitCommon.Enums.ScheduleFilterType filterType, string value)
        {
            this._scheduleFilter = new ScheduleFilter((fieldId as ScheduleFieldIdWrapper).WrappedValue, (Autodesk.Revit.DB.ScheduleFilterType)filterType, value);
        }

        /// <summary>
        /// The getter returns a new wrapper on each read; the setter needs a ScheduleFieldIdWrapper
        /// and writes straight into the wrapped filter.
        /// </summary>
        public IScheduleFieldId FieldId
        {
            get
            {
                return new ScheduleFieldIdWrapper(this._scheduleFilter.FieldId);
            }

            set
            {
                this._scheduleFilter.FieldId = (value as ScheduleFieldIdWrapper).WrappedValue;
            }
        }

        public BrineRen.RevitCommon.Enums.ScheduleFilterType FilterType
        {
            get
            {
                return (BrineRen.RevitCommon.Enums.ScheduleFilterType)this._scheduleFilter.FilterType;
            }

            set
            {
                this._scheduleFilter.FilterType = (Autodesk.Revit.DB.ScheduleFilterType)value;
            }
        }

        /// <summary>
        /// The Is*Value flags report which kind of value the filter stores, and so which of the
        /// typed getters below matches it.
        /// </summary>
        public bool IsDoubleValue
        {
            get
            {
                return this._scheduleFilter.IsDoubleValue;
            }
        }

        public bool IsElementIdValue
        {
            get
            {
                return this._scheduleFilter.IsElementIdValue;
            }
        }

        public bool IsIntegerValue
        {
            get
            {
                return this._scheduleFilter.IsIntegerValue;
            }
        }

        public bool IsNullValue
        {
            get
            {
                return this._scheduleFilter.IsNullValue;
            }
        }

        public bool IsStringValue
        {
            get
            {
                return this._scheduleFilter.IsStringValue;
            }
        }

        public bool IsValidObject
        {
            get
            {
                return this._scheduleFilter.IsValidObject;
            }
        }

        public double GetDoubleValue()
        {
            return this._scheduleFilter.GetDoubleValue();
        }

        public IElementId GetElementIdValue()
        {
            return new ElementIdWrapper(this._scheduleFilter.GetElementIdValue());
        }

        public int GetIntegerValue()
        {
            return this._scheduleFilter.GetIntegerValue();
        }

        public string GetStringValue()
        {
            return this._scheduleFilter.GetStringValue();
        }

        public void SetNullValue()
        {
            this._scheduleFilter.SetNullValue();
        }

        public void SetValue(double value)
        {
            this._scheduleFilter.SetValue(value);
        }

        /// <summary>
        /// id must be an ElementIdWrapper for the unwrap to succeed; the double, int and string
        /// overloads pass their values through unchanged.
        /// </summary>
        public void SetValue(IElementId id)
        {
            this._scheduleFilter.SetValue((id as ElementIdWrapper).WrappedValue);
        }

        public void SetValue(int value)
        {
            this._scheduleFilter.SetValue(value);
        }

        public void SetValue(string str)
        {
            this._scheduleFilter.SetValue(str);
        }
    }
}
