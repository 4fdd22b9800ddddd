// Stand-in for the Revit API (host program, not rebuilt): Parameter and ParameterSet, plain values on an element.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;

namespace Autodesk.Revit.DB
{
    public partial class Parameter : APIObject
    {
        internal object Value;
        internal bool ReadOnlyValue;

        internal Parameter(Element element, Definition definition, object value)
        {
            Element = element;
            Definition = definition;
            Value = value;
        }

        internal static Parameter ReadOnly(Element element, BuiltInParameter bip, string name, object value) =>
            new Parameter(element, new InternalDefinition(name, bip, StorageTypeOf(value)), value) { ReadOnlyValue = true };

        internal static StorageType StorageTypeOf(object value) =>
            value is string ? StorageType.String : value is int || value is bool ? StorageType.Integer
            : value is double ? StorageType.Double : value is ElementId ? StorageType.ElementId : StorageType.None;

        public Element Element { get; }
        public Definition Definition { get; }
        public StorageType StorageType => Definition.StorageType;
        public override bool IsReadOnly => ReadOnlyValue;
        public bool IsShared => Definition is ExternalDefinition;
        public Guid GUID => (Definition as ExternalDefinition)?.GUID ?? throw new Exceptions.InvalidOperationException("The parameter is not shared.");
        public ElementId Id => Definition is InternalDefinition d ? d.Id : ElementId.InvalidElementId;
        public bool HasValue => Value != null;
        public bool UserModifiable => !ReadOnlyValue;
        /// <summary>
        /// Always DUT_UNDEFINED in this stub, unlike Revit, which reports the unit a Double
        /// parameter is displayed in.
        /// </summary>
        public DisplayUnitType DisplayUnitType => DisplayUnitType.DUT_UNDEFINED;

        public string AsString() => StorageType == StorageType.String ? (string)Value : null;
        public int AsInteger() => Value is int i ? i : Value is bool b ? (b ? 1 : 0) : 0;
        public double AsDouble() => Value is double d ? d : Value is int i ? i : 0;
        public ElementId AsElementId() => Value as ElementId ?? ElementId.InvalidElementId;
        /// <summary>
        /// Doubles and integers come back as plain invariant-culture numbers with no units, unlike
        /// Revit, which formats them by the document's unit settings.
        /// </summary>
        public string AsValueString()
        {
            switch (Value)
            {
                case double d: return d.ToString(CultureInfo.InvariantCulture);
                case int i: return i.ToString(CultureInfo.InvariantCulture);
                case ElementId id: return Element?.Document?.GetElement(id)?.Name ?? "";
                default: return Value as string;
            }
        }

        public bool Set(string value) => SetValue(StorageType.String, value);
        public bool Set(int value) => SetValue(StorageType.Integer, value);
        public bool Set(double value) => SetValue(StorageType.Double, value);
        public bool Set(ElementId value) => SetValue(StorageType.ElementId, value);

        public bool SetValueString(string text)
        {
            switch (StorageType)
            {
                case StorageType.Integer: return int.TryParse(text, NumberStyles.Any, CultureInfo.InvariantCulture, out var i) && Set(i);
                case StorageType.Double: return double.TryParse(text, NumberStyles.Any, CultureInfo.InvariantCulture, out var d) && Set(d);
                default: return false;
            }
        }

        /// <summary>
        /// No open transaction is needed here, unlike Revit, which throws when a parameter is set
        /// outside one.
        /// </summary>
        private bool SetValue(StorageType type, object value)
        {
            if (ReadOnlyValue) throw new Exceptions.InvalidOperationException("The parameter is read-only.");
            if (StorageType != type) throw new Exceptions.InvalidOperationException("The parameter's storage type is " + StorageType + ".");
            Value = value;
            return true;
        }
    }

    public partial class ParameterSet : APIObject, IEnumerable
    {
        private readonly List<Parameter> _items;
        internal ParameterSet(IEnumerable<Parameter> items) { _items = new List<Parameter>(items); }
        public ParameterSet() : this(new Parameter[0]) { }
        public bool IsEmpty => _items.Count == 0;
        public IEnumerator GetEnumerator() => _items.GetEnumerator();
    }

    public enum StorageType
    {
        None = 0,
        Integer = 1,
        Double = 2,
        String = 3,
        ElementId = 4,
    }
}
