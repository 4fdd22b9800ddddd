/*
 * Adapts a Revit Parameter to IParameter so callers can read and write values through interface
 * types. Reads forward to the wrapped parameter, and each read that returns an id or definition
 * wraps it in a new object. Revit enums are converted to their BrineRen.RevitCommon counterparts
 * by integer cast. Writes forward to the matching Parameter.Set overload, so Revit's rule that
 * model changes happen inside an open transaction still applies.
 */
using Autodesk.Revit.DB.Structure;
using System;
using Autodesk.Revit.DB;
using BrineRen.RevitCommon;
using BrineRen.RevitCommon.Helpers;

namespace BrineRen.Revit {
    public class ParameterWrapper : IParameter
    {
        #region FIELDS
        /// <summary>
        /// Stored exactly as given, possibly null. IsNull reports that case, while the other
        /// members dereference this field directly.
        /// </summary>
        private Parameter _parameter;
        #endregion

        #region CONSTRUCTORS
        public ParameterWrapper(Parameter parameter)
        {
            _parameter = parameter;
        }
        #endregion

        #region PROPERTIES
        public IDefinition Definition => new DefinitionWrapper(_parameter.Definition);

        /// <summary>
        /// ElementId and Id both wrap the same Parameter.Id, and each read creates a new
        /// ElementIdWrapper.
        /// </summary>
        public IElementId ElementId => new ElementIdWrapper(_parameter.Id);

        public Guid? GUID => _parameter.GUID;

        public bool HasValue => _parameter.HasValue;

        public IElementId Id => new ElementIdWrapper(_parameter.Id);

        public bool IsReadOnly => _parameter.IsReadOnly;

        public bool IsShared => _parameter.IsShared;

        /// <summary>
        /// Converted by underlying integer value, so this relies on the common StorageType enum
        /// numbering its members the same way as Revit's.
        /// </summary>
        public BrineRen.RevitCommon.StorageType StorageType => (BrineRen.RevitCommon.StorageType)_parameter.StorageType;

        public bool UserModifiable => _parameter.UserModifiable;

        public bool IsReporting => false;

        public bool IsDeterminedByFormula => false;

        public bool IsInstance => false;

        public string Formula => null;

        public bool CanAssignFormula => false;

        public bool IsNull => _parameter == null;

        /// <summary>
        /// Read through Revit's display-unit property. GetUnitTypeId derives its result from this
        /// same value.
        /// </summary>
        [Obsolete("Use GetUnitTypeId")]
        public BrineRen.RevitCommon.DisplayUnitType DisplayUnitType => (BrineRen.RevitCommon.DisplayUnitType)_parameter.DisplayUnitType;

        #endregion

        #region METHODS
        public IForgeTypeId GetUnitTypeId()
        {
            // Casts the Revit display unit to the common enum and lets
            // UnitsHelper.DisplayUnitToUnit map it. That result is then wrapped as a ForgeTypeId.
            return new ForgeTypeIdWrapper(UnitsHelper.DisplayUnitToUnit((RevitCommon.DisplayUnitType)_parameter.DisplayUnitType));
        }

        public string AsString()
        {
            return _parameter.AsString();
        }

        public int AsInteger()
        {
            return _parameter.AsInteger();
        }

        public double AsDouble()
        {
            return _parameter.AsDouble();
        }

        public string AsValueString()
        {
            return _parameter.AsValueString();
        }

        public IElementId AsElementId()
        {
            return new ElementIdWrapper(_parameter.AsElementId());
        }

        public void Set(string value)
        {
            _parameter.Set(value);
        }

        public void Set(bool value)
        {
            // Revit stores yes/no parameters as integers, so true is written as Set(1) and false
            // as Set(0). AsInteger then reads back 1 or 0.
            _parameter.Set(value ? 1 : 0);
        }

        public void Set(int value)
        {
            _parameter.Set(value);
        }

        public void Set(double value)
        {
            _parameter.Set(value);
        }

        public void Set(IElementId value)
        {
            // The direct cast requires an ElementIdWrapper. Any other IElementId implementation
            // throws InvalidCastException, and a null argument fails on WrappedValue before Revit
            // is called.
            ElementId v = ((ElementIdWrapper)value).WrappedValue;
            _parameter.Set(v);
        }

        public void SetValueString(string p)
        {
            // Revit parses the text as a display value in the parameter's units, unlike
            // Set(double), which takes the internal value.
            _parameter.SetValueString(p);
        }
        #endregion
    }
}
