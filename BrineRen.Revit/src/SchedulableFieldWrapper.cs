/*
 * Wraps a Revit SchedulableField, either one passed in or a new one built from nothing, from a
 * field type, or from a field type and a parameter id. The field type crosses between the two enum
 * libraries by numeric cast in both directions. Parameter ids pass through ElementIdWrapper, with
 * a new wrapper on each read. GetName takes a document and unwraps it before passing it to Revit.
 */
using BrineRen.RevitCommon;
using BrineRen.RevitCommon.Enums;

namespace BrineRen.Revit
{
    public class SchedulableFieldWrapper : ISchedulableField
    {
        private Autodesk.Revit.DB.SchedulableField _schedulableField;

        public SchedulableFieldWrapper(Autodesk.Revit.DB.SchedulableField schedulableField)
        {
            _schedulableField = schedulableField;
        }

        public Autodesk.Revit.DB.SchedulableField WrappedValue
        {
            get
            {
                return _schedulableField;
            }
        }

        /// <summary>
        /// Builds a Revit field with Revit's default type and parameter id. The caller can then
        /// fill these in through the setters.
        /// </summary>
        public SchedulableFieldWrapper()
        {
            _schedulableField = new Autodesk.Revit.DB.SchedulableField();
        }
        /// <summary>
        /// Creates a field of the given type without passing a parameter id.
        /// </summary>
        public SchedulableFieldWrapper(ScheduleFieldType fieldType)
        {
            _schedulableField = new Autodesk.Revit.DB.SchedulableField((Autodesk.Revit.DB.ScheduleFieldType)fieldType);
        }
        /// <summary>
        /// parameterId must be an ElementIdWrapper, because the as-cast result is dereferenced
        /// directly.
        /// </summary>
        public SchedulableFieldWrapper(ScheduleFieldType fieldType, IElementId parameterId)
        {
            _schedulableField = new Autodesk.Revit.DB.SchedulableField((Autodesk.Revit.DB.ScheduleFieldType)fieldType, (parameterId as ElementIdWrapper).WrappedValue);
        }

        public ScheduleFieldType FieldType
        {
            get
            {
                return (ScheduleFieldType)_schedulableField.FieldType;
            }
            set
            {
                _schedulableField.FieldType = (Autodesk.Revit.DB.ScheduleFieldType)value;
            }
        }

        public bool IsValidObject
        {
            get
            {
                return _schedulableField.IsValidObject;
            }
        }

        public IElementId ParameterId
        {
            get
            {
                // A new wrapper is built on each read, so repeated reads give distinct objects.
                return new ElementIdWrapper(_schedulableField.ParameterId);
            }
            set
            {
                // The value must be an ElementIdWrapper, since the cast result is dereferenced
                // without a check.
                _schedulableField.ParameterId = (value as ElementIdWrapper).WrappedValue;
            }
        }

        public string GetName(IDocument document)
        {
            // The document must be a DocumentWrapper. It is unwrapped and handed to Revit to
            // resolve the field's name.
            return _schedulableField.GetName((document as DocumentWrapper).WrappedValue);
        }
    }
}
