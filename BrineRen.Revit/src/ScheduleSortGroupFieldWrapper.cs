/*
 * Adapts a Revit schedule sort/group field to the RevitCommon IScheduleSortGroupField interface by
 * forwarding every property read and write to the held Revit object. Field ids cross the boundary
 * as ScheduleFieldIdWrapper objects. The getter wraps a fresh one on each call, while the
 * constructors and the setter unwrap the incoming one with an `as` cast. Any other
 * IScheduleFieldId implementation therefore becomes null and throws NullReferenceException when
 * WrappedValue is read. Sort order moves between the two enums by numeric cast, so it depends on
 * their underlying values matching.
 */
using BrineRen.RevitCommon;
using Enums = BrineRen.RevitCommon.Enums;
using DB = Autodesk.Revit.DB;

namespace BrineRen.Revit
{
    public class ScheduleSortGroupFieldWrapper : RevitCommon.IScheduleSortGroupField
    {
        /// <summary>
        /// Public and mutable, so outside code can swap the wrapped Revit object; WrappedValue and
        /// every property read this field at call time.
        /// </summary>
        public DB.ScheduleSortGroupField _scheduleSortGroupField;
        public ScheduleSortGroupFieldWrapper(DB.ScheduleSortGroupField scheduleSortGroupField)
        {
            _scheduleSortGroupField = scheduleSortGroupField;
        }
        public DB.ScheduleSortGroupField WrappedValue
        {
            get
            {
                return _scheduleSortGroupField;
            }
        }
        /// <summary>
        /// Builds a Revit sort/group field with no field id set; assign FieldId before the schedule
        /// uses it.
        /// </summary>
        public ScheduleSortGroupFieldWrapper()
        {
            _scheduleSortGroupField = new DB.ScheduleSortGroupField();
        }

        /// <summary>
        /// The id must be a ScheduleFieldIdWrapper, otherwise the `as` cast yields null and reading
        /// WrappedValue throws.
        /// </summary>
        public ScheduleSortGroupFieldWrapper(IScheduleFieldId fieldId)
        {
            _scheduleSortGroupField = new DB.ScheduleSortGroupField((fieldId as ScheduleFieldIdWrapper).WrappedValue);
        }

        /// <summary>
        /// The sort order is cast by integer value, so Enums.ScheduleSortOrder members must share
        /// their numbers with DB.ScheduleSortOrder.
        /// </summary>
        public ScheduleSortGroupFieldWrapper(IScheduleFieldId fieldId, Enums.ScheduleSortOrder sortOrder)
        {
            _scheduleSortGroupField = new DB.ScheduleSortGroupField((fieldId as ScheduleFieldIdWrapper).WrappedValue, (DB.ScheduleSortOrder)sortOrder);
        }

        public IScheduleFieldId FieldId
        {
            get
            {
                // Each read returns a new wrapper, so two reads are never the same reference;
                // compare the wrapped ids instead.
                return new ScheduleFieldIdWrapper(_scheduleSortGroupField.FieldId);
            }

            set
            {
                _scheduleSortGroupField.FieldId = (value as ScheduleFieldIdWrapper).WrappedValue;
            }
        }

        public bool IsValidObject
        {
            get
            {
                return _scheduleSortGroupField.IsValidObject;
            }
        }

        public bool ShowBlankLine
        {
            get
            {
                return _scheduleSortGroupField.ShowBlankLine;
            }

            set
            {
                _scheduleSortGroupField.ShowBlankLine = value;
            }
        }

        public bool ShowFooter
        {
            get
            {
                return _scheduleSortGroupField.ShowFooter;
            }

            set
            {
                _scheduleSortGroupField.ShowFooter = value;
            }
        }

        public bool ShowFooterCount
        {
            get
            {
                return _scheduleSortGroupField.ShowFooterCount;
            }

            set
            {
                _scheduleSortGroupField.ShowFooterCount = value;
            }
        }

        public bool ShowFooterTitle
        {
            get
            {
                return _scheduleSortGroupField.ShowFooterTitle;
            }

            set
            {
                _scheduleSortGroupField.ShowFooterTitle = value;
            }
        }

        public bool ShowHeader
        {
            get
            {
                return _scheduleSortGroupField.ShowHeader;
            }

            set
            {
                _scheduleSortGroupField.ShowHeader = value;
            }
        }

        /// <summary>
        /// Both directions are plain enum casts with no range check, so an unmatched value passes
        /// through unchanged as a number.
        /// </summary>
        public Enums.ScheduleSortOrder SortOrder
        {
            get
            {
                return (Enums.ScheduleSortOrder)_scheduleSortGroupField.SortOrder;
            }

            set
            {
                _scheduleSortGroupField.SortOrder = (DB.ScheduleSortOrder)value;
            }
        }
    }
}
