/*
 * Adapts a Revit ScheduleField to the IScheduleField interface. Most members forward to the
 * wrapped field. References to other schedule objects come back as new ScheduleDefinitionWrapper,
 * ScheduleFieldIdWrapper, ViewScheduleWrapper, SchedulableFieldWrapper or ElementIdWrapper
 * instances, and enums cross between the common and Revit types by numeric cast. HasTotals and
 * GetSpecTypeId translate values instead of simply forwarding them.
 */
using Autodesk.Revit.DB;
using BrineRen.RevitCommon;
using BrineRen.RevitCommon.Enums;
using BrineRen.RevitCommon.Helpers;

namespace BrineRen.Revit
{
    public class ScheduleFieldWrapper : IScheduleField
    {
        private ScheduleField _scheduleField;

        /// <summary>
        /// The field is stored without a null check; a null makes every member throw
        /// NullReferenceException when it is used.
        /// </summary>
        public ScheduleFieldWrapper(ScheduleField scheduleField)
        {
            this._scheduleField = scheduleField;
        }

        public ScheduleField WrappedValue
        {
            get
            {
                return this._scheduleField;
            }
        }

        public string ColumnHeading
        {
            get
            {
                return this._scheduleField.ColumnHeading;
            }

            set
            {
                this._scheduleField.ColumnHeading = value;
            }
        }

        /// <summary>
        /// Each read constructs a new wrapper, here and in FieldId, ParameterId, PercentageBy,
        /// PercentageOf and Schedule, so reference equality between two reads does not hold.
        /// </summary>
        public IScheduleDefinition Definition
        {
            get
            {
                return new ScheduleDefinitionWrapper(this._scheduleField.Definition);
            }
        }

        public IScheduleFieldId FieldId
        {
            get
            {
                return new ScheduleFieldIdWrapper(this._scheduleField.FieldId);
            }
        }

        public int FieldIndex
        {
            get
            {
                return this._scheduleField.FieldIndex;
            }
        }

        /// <summary>
        /// Cast by underlying integer from Revit's enum, so the common ScheduleFieldType must keep
        /// Revit's numeric values. The same applies to ScheduleHeadingOrientation and
        /// ScheduleHorizontalAlignment below, which cast in both directions.
        /// </summary>
        public BrineRen.RevitCommon.Enums.ScheduleFieldType FieldType
        {
            get
            {
                return (BrineRen.RevitCommon.Enums.ScheduleFieldType)this._scheduleField.FieldType;
            }
        }

        public double GridColumnWidth
        {
            get
            {
                return this._scheduleField.GridColumnWidth;
            }

            set
            {
                this._scheduleField.GridColumnWidth = value;
            }
        }

        public bool HasSchedulableField
        {
            get
            {
                return this._scheduleField.HasSchedulableField;
            }
        }

        public bool IsCalculatedField
        {
            get
            {
                return this._scheduleField.IsCalculatedField;
            }
        }

        public bool IsOverridden
        {
            get
            {
                return this._scheduleField.IsOverridden;
            }
        }

        public bool IsValidObject
        {
            get
            {
                return this._scheduleField.IsValidObject;
            }
        }

        /// <summary>
        /// Reads Revit's UnitType and casts it by numeric value into the common enum.
        /// </summary>
        [System.Obsolete("Use GetSpecTypeId")]
        public BrineRen.RevitCommon.Enums.UnitType UnitType => (BrineRen.RevitCommon.Enums.UnitType)this._scheduleField.UnitType;

        /// <summary>
        /// Still derived from Revit's UnitType: the value is cast to the common UnitType, mapped to
        /// a spec by UnitsHelper.UnitToSpec, and wrapped in a new ForgeTypeIdWrapper, so the result
        /// depends on that helper's mapping.
        /// </summary>
        public IForgeTypeId GetSpecTypeId()
        {
            return new ForgeTypeIdWrapper(UnitsHelper.UnitToSpec((BrineRen.RevitCommon.Enums.UnitType)this._scheduleField.UnitType));
        }

        public void ResetOverride()
        {
            this._scheduleField.ResetOverride();
        }

        /// <summary>
        /// Maps Revit's DisplayType onto a flag that is true only for Totals. Any other display
        /// type reads as false, and setting false always writes Standard, so a field in any
        /// non-Totals mode is switched to Standard. CanTotal can be checked before setting true.
        /// </summary>
        public bool HasTotals
        {
            get
            {
                return this._scheduleField.DisplayType == Autodesk.Revit.DB.ScheduleFieldDisplayType.Totals;
            }

            set
            {
                this._scheduleField.DisplayType = value ? Autodesk.Revit.DB.ScheduleFieldDisplayType.Totals : Autodesk.Revit.DB.ScheduleFieldDisplayType.Standard;
            }
        }

        public BrineRen.RevitCommon.Enums.ScheduleHeadingOrientation HeadingOrientation
        {
            get
            {
                return (BrineRen.RevitCommon.Enums.ScheduleHeadingOrientation)this._scheduleField.HeadingOrientation;
            }

            set
            {
                this._scheduleField.HeadingOrientation = (Autodesk.Revit.DB.ScheduleHeadingOrientation)value;
            }
        }

        public BrineRen.RevitCommon.Enums.ScheduleHorizontalAlignment HorizontalAlignment
        {
            get
            {
                return (BrineRen.RevitCommon.Enums.ScheduleHorizontalAlignment)this._scheduleField.HorizontalAlignment;
            }

            set
            {
                this._scheduleField.HorizontalAlignment = (Autodesk.Revit.DB.ScheduleHorizontalAlignment)value;
            }
        }

        public bool IsHidden
        {
            get
            {
                return this._scheduleField.IsHidden;
            }

            set
            {
                this._scheduleField.IsHidden = value;
            }
        }

        public IElementId ParameterId
        {
            get
            {
                return new ElementIdWrapper(this._scheduleField.ParameterId);
            }
        }

        public IScheduleFieldId PercentageBy
        {
            get
            {
                return new ScheduleFieldIdWrapper(this._scheduleField.PercentageBy);
            }

            // value must be a ScheduleFieldIdWrapper. Any other IScheduleFieldId, or null, makes
            // the as cast yield null, and WrappedValue then throws NullReferenceException before
            // Revit is reached.
            set
            {
                this._scheduleField.PercentageBy = (value as ScheduleFieldIdWrapper).WrappedValue;
            }
        }

        public IScheduleFieldId PercentageOf
        {
            get
            {
                return new ScheduleFieldIdWrapper(this._scheduleField.PercentageOf);
            }

            // Follows the same unwrapping rule as PercentageBy.
            set
            {
                this._scheduleField.PercentageOf = (value as ScheduleFieldIdWrapper).WrappedValue;
            }
        }

        public IViewSchedule Schedule
        {
            get
            {
                return new ViewScheduleWrapper(this._scheduleField.Schedule);
            }
        }

        public double SheetColumnWidth
        {
            get
            {
                return this._scheduleField.SheetColumnWidth;
            }

            set
            {
                this._scheduleField.SheetColumnWidth = value;
            }
        }

        public bool TotalByAssemblyType
        {
            get
            {
                return this._scheduleField.TotalByAssemblyType;
            }

            set
            {
                this._scheduleField.TotalByAssemblyType = value;
            }
        }

        public bool CanTotal()
        {
            return this._scheduleField.CanTotal();
        }

        public bool CanTotalByAssemblyType()
        {
            return this._scheduleField.CanTotalByAssemblyType();
        }

        /// <summary>
        /// fieldId is unwrapped the same way, so only ScheduleFieldIdWrapper instances work; the
        /// answer itself comes from Revit.
        /// </summary>
        public bool CreatesCircularReferences(IScheduleFieldId fieldId)
        {
            return this._scheduleField.CreatesCircularReferences((fieldId as ScheduleFieldIdWrapper).WrappedValue);
        }

        public string GetName()
        {
            return this._scheduleField.GetName();
        }

        /// <summary>
        /// Wraps the Revit result in a new SchedulableFieldWrapper without first checking
        /// HasSchedulableField.
        /// </summary>
        public ISchedulableField GetSchedulableField()
        {
            return new SchedulableFieldWrapper(this._scheduleField.GetSchedulableField());
        }
    }
}
