// Stand-in for the Revit API (host program, not rebuilt): the family document's parameters and types.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace Autodesk.Revit.DB
{
    public partial class FamilyManager : APIObject
    {
        private readonly Document _document;
        private readonly List<FamilyParameter> _parameters = new List<FamilyParameter>();
        private readonly List<FamilyType> _types = new List<FamilyType>();
        private FamilyType _current;

        internal FamilyManager(Document document) { _document = document; }

        public FamilyParameterSet Parameters => new FamilyParameterSet(_parameters);
        public IList<FamilyParameter> GetParameters() => _parameters.ToList();
        public FamilyTypeSet Types => new FamilyTypeSet(_types);
        public FamilyParameter get_Parameter(string name) => _parameters.FirstOrDefault(p => p.Definition.Name == name);

        public FamilyType CurrentType
        {
            get => _current;
            set => _current = value;
        }

        public FamilyParameter AddParameter(ExternalDefinition familyDefinition, BuiltInParameterGroup parameterGroup, bool isInstance) =>
            Add(new ExternalDefinition(familyDefinition.Name, familyDefinition.GUID) { ParameterType = familyDefinition.ParameterType }, parameterGroup, isInstance);

        public FamilyParameter AddParameter(string parameterName, BuiltInParameterGroup parameterGroup, ParameterType parameterType, bool isInstance) =>
            Add(new InternalDefinition(parameterName, BuiltInParameter.INVALID, StorageType.None) { ParameterType = parameterType }, parameterGroup, isInstance);

        public FamilyParameter AddParameter(string parameterName, BuiltInParameterGroup parameterGroup, Category familyCategory, bool isInstance) =>
            Add(new InternalDefinition(parameterName, BuiltInParameter.INVALID, StorageType.None) { ParameterType = ParameterType.FamilyType }, parameterGroup, isInstance);

        private FamilyParameter Add(Definition definition, BuiltInParameterGroup group, bool isInstance)
        {
            if (get_Parameter(definition.Name) != null) throw new Exceptions.InvalidOperationException("A parameter named " + definition.Name + " already exists.");
            definition.ParameterGroup = group;
            var p = new FamilyParameter(new ElementId(_document.NewId()), definition) { IsInstance = isInstance };
            if (definition is InternalDefinition d) d.OwnId = p.Id;
            _parameters.Add(p);
            return p;
        }

        public void RemoveParameter(FamilyParameter familyParameter)
        {
            _parameters.Remove(familyParameter);
            foreach (var t in _types) t.Values.Remove(familyParameter.Id.IntegerValue);
        }

        public void RenameParameter(FamilyParameter familyParameter, string name) => familyParameter.Definition.Name = name;

        public FamilyParameter ReplaceParameter(FamilyParameter currentParameter, ExternalDefinition familyDefinition, BuiltInParameterGroup parameterGroup, bool isInstance) =>
            Replace(currentParameter, AddParameter(familyDefinition, parameterGroup, isInstance));

        public FamilyParameter ReplaceParameter(FamilyParameter currentParameter, string parameterName, BuiltInParameterGroup parameterGroup, bool isInstance) =>
            Replace(currentParameter, AddParameter(parameterName, parameterGroup, currentParameter.Definition.ParameterType, isInstance));

        private FamilyParameter Replace(FamilyParameter old, FamilyParameter added)
        {
            foreach (var t in _types)
                if (t.Values.TryGetValue(old.Id.IntegerValue, out var v)) t.Values[added.Id.IntegerValue] = v;
            RemoveParameter(old);
            return added;
        }

        public void MakeInstance(FamilyParameter familyParameter) => familyParameter.IsInstance = true;
        public void MakeType(FamilyParameter familyParameter) => familyParameter.IsInstance = false;
        public void MakeReporting(FamilyParameter familyParameter) => familyParameter.IsReporting = true;
        public void MakeNonReporting(FamilyParameter familyParameter) => familyParameter.IsReporting = false;
        public void SetFormula(FamilyParameter familyParameter, string formula) => familyParameter.Formula = formula;

        public FamilyType NewType(string typeName)
        {
            if (_types.Any(t => t.Name == typeName)) throw new Exceptions.ArgumentException("A type named " + typeName + " already exists.");
            var type = new FamilyType(typeName);
            if (_current != null) foreach (var kv in _current.Values) type.Values[kv.Key] = kv.Value;
            _types.Add(type);
            return _current = type;
        }

        public void RenameCurrentType(string typeName) => CurrentTypeOrThrow().Name = typeName;

        public void DeleteCurrentType()
        {
            _types.Remove(CurrentTypeOrThrow());
            _current = _types.FirstOrDefault();
        }

        public void Set(FamilyParameter familyParameter, string value) => SetValue(familyParameter, value);
        public void Set(FamilyParameter familyParameter, int value) => SetValue(familyParameter, value);
        public void Set(FamilyParameter familyParameter, double value) => SetValue(familyParameter, value);
        public void Set(FamilyParameter familyParameter, ElementId value) => SetValue(familyParameter, value);

        public void SetValueString(FamilyParameter familyParameter, string value)
        {
            switch (familyParameter.StorageType)
            {
                case StorageType.Integer: SetValue(familyParameter, int.Parse(value, CultureInfo.InvariantCulture)); break;
                case StorageType.Double: SetValue(familyParameter, double.Parse(value, CultureInfo.InvariantCulture)); break;
                default: SetValue(familyParameter, value); break;
            }
        }

        private void SetValue(FamilyParameter p, object value)
        {
            if (p.IsDeterminedByFormula) throw new Exceptions.InvalidOperationException("The parameter's value is determined by a formula.");
            CurrentTypeOrThrow().Values[p.Id.IntegerValue] = value;
        }

        private FamilyType CurrentTypeOrThrow() => _current ?? throw new Exceptions.InvalidOperationException("The family has no current type.");

        // ---- the "family" section of the stand-in's document file ----

        internal JObject ToJson() => new JObject
        {
            ["parameters"] = new JArray(_parameters.Select(p =>
            {
                var o = DocumentFile.DefinitionToJson(p.Definition);
                o["id"] = p.Id.IntegerValue;
                o["instance"] = p.IsInstance;
                if (p.IsReporting) o["reporting"] = true;
                if (!string.IsNullOrEmpty(p.Formula)) o["formula"] = p.Formula;
                return o;
            })),
            ["types"] = new JArray(_types.Select(t => new JObject
            {
                ["name"] = t.Name,
                ["values"] = new JObject(t.Values.Select(kv => new JProperty(_parameters.First(p => p.Id.IntegerValue == kv.Key).Definition.Name, DocumentFile.ValueToJson(kv.Value)))),
            })),
            ["currentType"] = _current?.Name,
        };

        internal void FromJson(JObject o)
        {
            foreach (JObject p in o["parameters"] ?? new JArray())
            {
                var definition = DocumentFile.DefinitionFromJson(p);
                var id = (int?)p["id"] ?? _document.NewId();
                var fp = new FamilyParameter(new ElementId(id), definition)
                {
                    IsInstance = (bool?)p["instance"] ?? false, IsReporting = (bool?)p["reporting"] ?? false, Formula = (string)p["formula"],
                };
                if (definition is InternalDefinition d && d.BuiltInParameter == BuiltInParameter.INVALID) d.OwnId = fp.Id;
                _parameters.Add(fp);
            }
            foreach (var t in o["types"] ?? new JArray())
            {
                var type = new FamilyType((string)t["name"]);
                foreach (var v in ((JObject)t["values"] ?? new JObject()).Properties())
                {
                    var fp = get_Parameter(v.Name);
                    if (fp != null) type.Values[fp.Id.IntegerValue] = DocumentFile.ValueFromJson(v.Value, fp.StorageType);
                }
                _types.Add(type);
            }
            _current = _types.FirstOrDefault(t => t.Name == (string)o["currentType"]) ?? _types.FirstOrDefault();
        }
    }

    public partial class FamilyParameter : APIObject
    {
        internal FamilyParameter(ElementId id, Definition definition)
        {
            Id = id;
            Definition = definition;
        }

        public ElementId Id { get; }
        public Definition Definition { get; }
        public bool IsInstance { get; internal set; }
        public bool IsReporting { get; internal set; }
        public string Formula { get; internal set; }
        public bool IsDeterminedByFormula => !string.IsNullOrEmpty(Formula);
        public bool CanAssignFormula => true;
        public bool IsShared => Definition is ExternalDefinition;
        public Guid GUID => (Definition as ExternalDefinition)?.GUID ?? throw new Exceptions.InvalidOperationException("The parameter is not shared.");
        public StorageType StorageType => Definition.StorageType;
        public bool UserModifiable => true;
        public DisplayUnitType DisplayUnitType => DisplayUnitType.DUT_UNDEFINED;
        public ParameterSet AssociatedParameters => new ParameterSet();
    }

    public partial class FamilyType : APIObject
    {
        internal readonly Dictionary<int, object> Values = new Dictionary<int, object>();
        internal FamilyType(string name) { Name = name; }
        public string Name { get; internal set; }
        private object ValueOf(FamilyParameter p) => Values.TryGetValue(p.Id.IntegerValue, out var v) ? v : null;
        public string AsString(FamilyParameter familyParameter) => ValueOf(familyParameter) as string;
        public int? AsInteger(FamilyParameter familyParameter) => ValueOf(familyParameter) as int?;
        public double? AsDouble(FamilyParameter familyParameter) => ValueOf(familyParameter) is double d ? d : ValueOf(familyParameter) is int i ? i : (double?)null;
        public ElementId AsElementId(FamilyParameter familyParameter) => ValueOf(familyParameter) as ElementId;
        public string AsValueString(FamilyParameter familyParameter) => Convert.ToString(ValueOf(familyParameter), CultureInfo.InvariantCulture);
    }

    public partial class FamilyParameterSet : APIObject, IEnumerable
    {
        private readonly List<FamilyParameter> _items;
        internal FamilyParameterSet(IEnumerable<FamilyParameter> items) { _items = items.ToList(); }
        public IEnumerator GetEnumerator() => _items.GetEnumerator();
    }

    public partial class FamilyTypeSet : APIObject, IEnumerable
    {
        private readonly List<FamilyType> _items;
        internal FamilyTypeSet(IEnumerable<FamilyType> items) { _items = items.ToList(); }
        public int Size => _items.Count;
        public IEnumerator GetEnumerator() => _items.GetEnumerator();
    }
}
