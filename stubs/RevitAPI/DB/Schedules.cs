// Stand-in for the Revit API (host program, not rebuilt): schedules (ViewSchedule, its definition,
// fields, filters, sort/group fields) and their table data. The definition is kept in memory and its
// category, fields and filters are written into the schedule's stored data.
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace Autodesk.Revit.DB
{
    public partial class ViewSchedule : TableView
    {
        private ScheduleDefinition _definition;

        public ScheduleDefinition Definition => _definition ?? (_definition = ScheduleDefinition.FromJson(this, Data["definition"] as JObject));
        public bool IsTitleblockRevisionSchedule => Data.Value<bool?>("isTitleblockRevisionSchedule") ?? false;

        internal override void BeforeWrite()
        {
            base.BeforeWrite();
            if (_definition != null) Data["definition"] = _definition.ToJson();
        }

        public TableData GetTableData() => new TableData(this);

        public string GetCellText(SectionType sectionType, int row, int column) => GetTableData().GetSectionData(sectionType).GetCellText(row, column);

        /// <summary>
        /// Empty body, so no headers are grouped and the caption is dropped, unlike Revit, which
        /// groups the column headers in that cell range under the caption.
        /// </summary>
        public void GroupHeaders(int top, int left, int bottom, int right, string caption) { }

        /// <summary>Writes the schedule's rows (heading, then one row per scheduled element) as delimited text.</summary>
        public bool Export(string folder, string name, ViewScheduleExportOptions options)
        {
            var body = GetTableData().GetSectionData(SectionType.Body);
            var lines = new List<string>();
            for (var r = 0; r < body.NumberOfRows; r++)
                lines.Add(string.Join(options.FieldDelimiter, Enumerable.Range(0, body.NumberOfColumns).Select(c => options.TextQualifier + body.GetCellText(r, c) + options.TextQualifier)));
            System.IO.File.WriteAllLines(System.IO.Path.Combine(folder, name), lines);
            return true;
        }

        /// <summary>The elements the schedule lists: not element types, of its category (all when it has none).</summary>
        internal IList<Element> ScheduledElements() =>
            Document.AllElements().Where(e => !(e is ElementType) && !(e is View) && e.CategoryId != ElementId.InvalidElementId
                && (Definition.CategoryId == ElementId.InvalidElementId || e.CategoryId == Definition.CategoryId)).ToList();

        /// <summary>
        /// No open transaction is needed to create a schedule here, unlike Revit, which throws when
        /// one is created outside a transaction.
        /// </summary>
        private static ViewSchedule Create(Document document, ElementId categoryId, string name, Action<ScheduleDefinition> setup = null)
        {
            var baseName = name;
            for (var i = 2; document.AllElements().OfType<ViewSchedule>().Any(s => s.Name == name); i++) name = baseName + " " + i;
            var schedule = document.AddElement(new ViewSchedule(), name, new ElementId(-2000573));
            schedule.Data["viewType"] = (int)ViewType.Schedule;
            schedule._definition = new ScheduleDefinition(schedule) { CategoryId = categoryId ?? ElementId.InvalidElementId };
            setup?.Invoke(schedule._definition);
            return schedule;
        }

        private static string CategoryName(Document document, ElementId categoryId) =>
            categoryId == null || categoryId == ElementId.InvalidElementId ? "Multi-Category" : document.GetCategory(categoryId).Name;

        public static ViewSchedule CreateSchedule(Document document, ElementId categoryId) => Create(document, categoryId, GetDefaultNameForSchedule(document, categoryId));
        public static ViewSchedule CreateSchedule(Document document, ElementId categoryId, ElementId areaSchemeId) =>
            Create(document, categoryId, GetDefaultNameForSchedule(document, categoryId, areaSchemeId), d => d.AreaSchemeId = areaSchemeId);
        public static ViewSchedule CreateKeySchedule(Document document, ElementId categoryId) =>
            Create(document, categoryId, GetDefaultNameForKeySchedule(document, categoryId), d => d.IsKeySchedule = true);
        public static ViewSchedule CreateMaterialTakeoff(Document document, ElementId categoryId) =>
            Create(document, categoryId, GetDefaultNameForMaterialTakeoff(document, categoryId), d => d.IsMaterialTakeoff = true);
        public static ViewSchedule CreateNoteBlock(Document document, ElementId familyId) =>
            Create(document, ElementId.InvalidElementId, GetDefaultNameForNoteBlock(document), d => d.FamilyId = familyId);
        public static ViewSchedule CreateRevisionSchedule(Document document) => Create(document, ElementId.InvalidElementId, GetDefaultNameForRevisionSchedule(document));
        public static ViewSchedule CreateKeynoteLegend(Document document) => Create(document, ElementId.InvalidElementId, GetDefaultNameForKeynoteLegend(document));
        public static ViewSchedule CreateSheetList(Document document) => Create(document, ElementId.InvalidElementId, GetDefaultNameForSheetList(document));
        public static ViewSchedule CreateViewList(Document document) => Create(document, ElementId.InvalidElementId, GetDefaultNameForViewList(document));

        public static string GetDefaultNameForSchedule(Document document, ElementId categoryId) => CategoryName(document, categoryId) + " Schedule";
        public static string GetDefaultNameForSchedule(Document document, ElementId categoryId, ElementId areaSchemeId) => CategoryName(document, categoryId) + " Schedule";
        public static string GetDefaultNameForKeySchedule(Document document, ElementId categoryId) => CategoryName(document, categoryId) + " Key Schedule";
        public static string GetDefaultNameForMaterialTakeoff(Document document, ElementId categoryId) => CategoryName(document, categoryId) + " Material Takeoff";
        public static string GetDefaultNameForNoteBlock(Document document) => "Note Block";
        public static string GetDefaultNameForRevisionSchedule(Document document) => "Revision Schedule";
        public static string GetDefaultNameForKeynoteLegend(Document document) => "Keynote Legend";
        public static string GetDefaultNameForSheetList(Document document) => "Sheet List";
        public static string GetDefaultNameForViewList(Document document) => "View List";
        public static string GetDefaultParameterNameForKeySchedule(Document document, ElementId categoryId) => CategoryName(document, categoryId) + " Style";

        /// <summary>
        /// These lists are empty here while the IsValidCategory checks below accept any id, whereas
        /// Revit lists and checks the categories that can actually be scheduled.
        /// </summary>
        public static IList<ElementId> GetValidCategoriesForSchedule() => new List<ElementId>();
        public static IList<ElementId> GetValidCategoriesForKeySchedule() => new List<ElementId>();
        public static IList<ElementId> GetValidCategoriesForMaterialTakeoff() => new List<ElementId>();
        public static IList<ElementId> GetValidFamiliesForNoteBlock(Document document) => document.AllElements().OfType<Family>().Select(f => f.Id).ToList();
        public static bool IsValidCategoryForSchedule(ElementId categoryId) => true;
        public static bool IsValidCategoryForKeySchedule(ElementId categoryId) => true;
        public static bool IsValidCategoryForMaterialTakeoff(ElementId categoryId) => true;
        public static bool IsValidFamilyForNoteBlock(Document document, ElementId familyId) => document.GetElement(familyId) is Family;
    }

    public partial class ScheduleDefinition : APIObject
    {
        private readonly ViewSchedule _schedule;
        private readonly List<ScheduleField> _fields = new List<ScheduleField>();
        private readonly List<ScheduleFilter> _filters = new List<ScheduleFilter>();
        private readonly List<ScheduleSortGroupField> _sortGroupFields = new List<ScheduleSortGroupField>();
        private int _nextFieldId;

        internal ScheduleDefinition(ViewSchedule schedule) { _schedule = schedule; }

        public ElementId CategoryId { get; internal set; } = ElementId.InvalidElementId;
        public ElementId AreaSchemeId { get; internal set; } = ElementId.InvalidElementId;
        public ElementId FamilyId { get; internal set; } = ElementId.InvalidElementId;
        public bool IsKeySchedule { get; internal set; }
        public bool IsMaterialTakeoff { get; internal set; }
        public ScheduleDefinition EmbeddedDefinition { get; private set; }
        public bool HasEmbeddedSchedule => EmbeddedDefinition != null;
        public bool IsEmbedded { get; private set; }
        public string GrandTotalTitle { get; set; } = "Grand total";
        public bool ShowHeaders { get; set; } = true;
        public bool ShowTitle { get; set; } = true;
        public bool IncludeLinkedFiles { get; set; }
        public bool IsItemized { get; set; } = true;
        public bool ShowGrandTotal { get; set; }
        public bool ShowGrandTotalCount { get; set; }
        public bool ShowGrandTotalTitle { get; set; }
        public bool IsValidObject => true;
        internal ViewSchedule Schedule => _schedule;

        /// <summary>Count, plus each parameter name the scheduled elements (and their types) carry.</summary>
        public IList<SchedulableField> GetSchedulableFields()
        {
            var result = new List<SchedulableField> { new SchedulableField(ScheduleFieldType.Count) };
            var doc = _schedule.Document;
            foreach (var e in _schedule.ScheduledElements())
            {
                foreach (var p in e.AllParameters()) Add(result, ScheduleFieldType.Instance, p);
                if (doc.GetElement(e.TypeId) is ElementType t) foreach (var p in t.AllParameters()) Add(result, ScheduleFieldType.ElementType, p);
            }
            return result;
        }

        private static void Add(List<SchedulableField> list, ScheduleFieldType type, Parameter p)
        {
            if (list.Any(f => f.FieldType == type && f.Name == p.Definition.Name)) return;
            list.Add(new SchedulableField(type, p.Id) { Name = p.Definition.Name });
        }

        public bool IsSchedulableField(SchedulableField schedulableField) => GetSchedulableFields().Any(f => f.Equals(schedulableField));

        public ScheduleField AddField(SchedulableField schedulableField) => InsertField(schedulableField, _fields.Count);
        public ScheduleField AddField(ScheduleFieldType fieldType) => InsertField(fieldType, _fields.Count);
        public ScheduleField AddField(ScheduleFieldType fieldType, ElementId parameterId) => InsertField(fieldType, parameterId, _fields.Count);
        public ScheduleField InsertField(ScheduleFieldType fieldType, int index) => InsertField(new SchedulableField(fieldType), index);
        public ScheduleField InsertField(ScheduleFieldType fieldType, ElementId parameterId, int index) => InsertField(new SchedulableField(fieldType, parameterId), index);

        public ScheduleField InsertField(SchedulableField schedulableField, int index)
        {
            var field = new ScheduleField(this, new ScheduleFieldId(_nextFieldId++), schedulableField);
            _fields.Insert(index, field);
            return field;
        }

        public int GetFieldCount() => _fields.Count;
        public ScheduleField GetField(int index) => _fields[index];
        public ScheduleField GetField(ScheduleFieldId fieldId) => _fields.FirstOrDefault(f => f.FieldId.Equals(fieldId)) ?? throw new Exceptions.ArgumentException("No such field.");
        public ScheduleFieldId GetFieldId(int index) => _fields[index].FieldId;
        public int GetFieldIndex(ScheduleFieldId fieldId) => _fields.FindIndex(f => f.FieldId.Equals(fieldId));
        internal int IndexOf(ScheduleField field) => _fields.IndexOf(field);
        public IList<ScheduleFieldId> GetFieldOrder() => _fields.Select(f => f.FieldId).ToList();
        /// <summary>
        /// Nothing checks that fieldIds holds each current field exactly once: fields left out are
        /// dropped and a repeated id puts that field in twice, whereas Revit rejects such an order
        /// with an exception.
        /// </summary>
        public void SetFieldOrder(IList<ScheduleFieldId> fieldIds)
        {
            var ordered = fieldIds.Select(GetField).ToList();
            _fields.Clear();
            _fields.AddRange(ordered);
        }
        public bool IsValidFieldId(ScheduleFieldId fieldId) => GetFieldIndex(fieldId) >= 0;
        public bool IsValidFieldIndex(int index) => index >= 0 && index < _fields.Count;
        public void RemoveField(int index) => _fields.RemoveAt(index);
        public void RemoveField(ScheduleFieldId fieldId) => _fields.RemoveAt(GetFieldIndex(fieldId));
        public void ClearFields() => _fields.Clear();

        public bool CanFilter() => !IsKeySchedule;
        /// <summary>
        /// Any existing field passes these checks here, whereas in Revit the answer also depends on
        /// the field, for example substring filters only on text fields.
        /// </summary>
        public bool CanFilterByParameterExistence(ScheduleFieldId fieldId) => IsValidFieldId(fieldId);
        public bool CanFilterBySubstring(ScheduleFieldId fieldId) => IsValidFieldId(fieldId);
        public bool CanFilterByValue(ScheduleFieldId fieldId) => IsValidFieldId(fieldId);
        public void AddFilter(ScheduleFilter filter) => _filters.Add(filter);
        public void InsertFilter(ScheduleFilter filter, int index) => _filters.Insert(index, filter);
        public ScheduleFilter GetFilter(int index) => _filters[index];
        public int GetFilterCount() => _filters.Count;
        public IList<ScheduleFilter> GetFilters() => _filters.ToList();
        public void SetFilter(int index, ScheduleFilter filter) => _filters[index] = filter;
        public void SetFilters(IList<ScheduleFilter> filters) { _filters.Clear(); _filters.AddRange(filters); }
        public void RemoveFilter(int index) => _filters.RemoveAt(index);
        public void ClearFilters() => _filters.Clear();

        public bool CanSortByField(ScheduleFieldId fieldId) => IsValidFieldId(fieldId);
        public void AddSortGroupField(ScheduleSortGroupField sortGroupField) => _sortGroupFields.Add(sortGroupField);
        public void InsertSortGroupField(ScheduleSortGroupField sortGroupField, int index) => _sortGroupFields.Insert(index, sortGroupField);
        public ScheduleSortGroupField GetSortGroupField(int index) => _sortGroupFields[index];
        public int GetSortGroupFieldCount() => _sortGroupFields.Count;
        public IList<ScheduleSortGroupField> GetSortGroupFields() => _sortGroupFields.ToList();
        public void SetSortGroupField(int index, ScheduleSortGroupField sortGroupField) => _sortGroupFields[index] = sortGroupField;
        public void SetSortGroupFields(IList<ScheduleSortGroupField> sortGroupFields) { _sortGroupFields.Clear(); _sortGroupFields.AddRange(sortGroupFields); }
        public void RemoveSortGroupField(int index) => _sortGroupFields.RemoveAt(index);
        public void ClearSortGroupFields() => _sortGroupFields.Clear();

        public bool CanHaveEmbeddedSchedule() => !IsEmbedded && !HasEmbeddedSchedule;
        public bool CanIncludeLinkedFiles() => true;
        public IList<ElementId> GetValidCategoriesForEmbeddedSchedule() => new List<ElementId>();
        public bool IsValidCategoryForEmbeddedSchedule(ElementId categoryId) => true;
        /// <summary>
        /// Replaces any existing embedded definition without consulting CanHaveEmbeddedSchedule,
        /// unlike Revit, which throws when an embedded schedule cannot be added.
        /// </summary>
        public void AddEmbeddedSchedule(ElementId categoryId) => EmbeddedDefinition = new ScheduleDefinition(_schedule) { CategoryId = categoryId, IsEmbedded = true };
        public void RemoveEmbeddedSchedule() => EmbeddedDefinition = null;

        /// <summary>
        /// Only category, fields and filters are written to the schedule's stored data; sort/group
        /// fields, embedded definitions and settings such as IsKeySchedule or ShowGrandTotal are
        /// not, so a definition read back by FromJson lacks them, whereas Revit keeps the whole
        /// definition in the model.
        /// </summary>
        internal JObject ToJson() => new JObject
        {
            ["categoryId"] = CategoryId.IntegerValue,
            ["fields"] = new JArray(_fields.Select(f => new JObject
            {
                ["type"] = f.FieldType.ToString(), ["parameterId"] = f.ParameterId.IntegerValue, ["name"] = f.GetName(), ["heading"] = f.ColumnHeading, ["hidden"] = f.IsHidden,
            })),
            ["filters"] = new JArray(_filters.Select(f => new JObject { ["fieldId"] = f.FieldId.IntegerValue, ["type"] = f.FilterType.ToString(), ["value"] = f.Value == null ? null : JToken.FromObject(f.Value is ElementId id ? id.IntegerValue : f.Value) })),
        };

        internal static ScheduleDefinition FromJson(ViewSchedule schedule, JObject o)
        {
            var d = new ScheduleDefinition(schedule) { CategoryId = new ElementId((int?)o?["categoryId"] ?? -1) };
            foreach (var f in o?["fields"] ?? new JArray())
            {
                var field = d.AddField(new SchedulableField((ScheduleFieldType)Enum.Parse(typeof(ScheduleFieldType), (string)f["type"]), new ElementId((int)f["parameterId"])) { Name = (string)f["name"] });
                field.ColumnHeading = (string)f["heading"];
                field.IsHidden = (bool?)f["hidden"] ?? false;
            }
            foreach (var f in o?["filters"] ?? new JArray())
                d._filters.Add(new ScheduleFilter(new ScheduleFieldId((int)f["fieldId"]), (ScheduleFilterType)Enum.Parse(typeof(ScheduleFilterType), (string)f["type"])) { Value = ((JValue)f["value"])?.Value });
            return d;
        }
    }

    public partial class ScheduleFieldId : IEquatable<ScheduleFieldId>
    {
        public ScheduleFieldId(int id) { IntegerValue = id; }
        public int IntegerValue { get; }
        public static ScheduleFieldId InvalidScheduleFieldId => new ScheduleFieldId(-1);
        public bool Equals(ScheduleFieldId other) => other != null && other.IntegerValue == IntegerValue;
        public override bool Equals(object obj) => Equals(obj as ScheduleFieldId);
        public override int GetHashCode() => IntegerValue;
    }

    public partial class SchedulableField : APIObject, IEquatable<SchedulableField>
    {
        public SchedulableField() : this(ScheduleFieldType.Instance) { }
        public SchedulableField(ScheduleFieldType fieldType) : this(fieldType, ElementId.InvalidElementId) { }
        public SchedulableField(ScheduleFieldType fieldType, ElementId parameterId)
        {
            FieldType = fieldType;
            ParameterId = parameterId;
        }

        internal string Name;
        public ScheduleFieldType FieldType { get; set; }
        public ElementId ParameterId { get; set; }
        public bool IsValidObject => true;
        /// <summary>
        /// The document argument is ignored: the name comes from Name, then "Count", then the
        /// parameter id's text, whereas Revit looks the parameter's name up in the document.
        /// </summary>
        public string GetName(Document document) => Name ?? (FieldType == ScheduleFieldType.Count ? "Count" : ParameterId.ToString());
        public bool Equals(SchedulableField other) => other != null && other.FieldType == FieldType && other.ParameterId == ParameterId && (other.Name == null || Name == null || other.Name == Name);
    }

    public partial class ScheduleField : APIObject
    {
        private readonly ScheduleDefinition _definition;
        private readonly SchedulableField _source;
        private string _heading;

        internal ScheduleField(ScheduleDefinition definition, ScheduleFieldId id, SchedulableField source)
        {
            _definition = definition;
            FieldId = id;
            _source = source;
        }

        public ScheduleDefinition Definition => _definition;
        public ViewSchedule Schedule => _definition.Schedule;
        public ScheduleFieldId FieldId { get; }
        public int FieldIndex => _definition.IndexOf(this);
        public ScheduleFieldType FieldType => _source.FieldType;
        public ElementId ParameterId => _source.ParameterId;
        public string ColumnHeading { get => _heading ?? GetName(); set => _heading = value; }
        public bool IsOverridden => _heading != null;
        public double GridColumnWidth { get; set; } = 0.1;
        public double SheetColumnWidth { get; set; } = 0.1;
        public bool HasSchedulableField => true;
        public bool IsCalculatedField => FieldType == ScheduleFieldType.Formula || FieldType == ScheduleFieldType.Percentage;
        public bool IsValidObject => true;
        /// <summary>
        /// Always UT_Undefined here, unlike Revit, which reports the unit type of the field's
        /// values.
        /// </summary>
        public UnitType UnitType => UnitType.UT_Undefined;
        public ScheduleFieldDisplayType DisplayType { get; set; }
        public ScheduleHeadingOrientation HeadingOrientation { get; set; }
        public ScheduleHorizontalAlignment HorizontalAlignment { get; set; }
        public bool IsHidden { get; set; }
        public ScheduleFieldId PercentageBy { get; set; } = ScheduleFieldId.InvalidScheduleFieldId;
        public ScheduleFieldId PercentageOf { get; set; } = ScheduleFieldId.InvalidScheduleFieldId;
        public bool TotalByAssemblyType { get; set; }
        public void ResetOverride() => _heading = null;
        public bool CanTotal() => FieldType != ScheduleFieldType.ElementType;
        public bool CanTotalByAssemblyType() => false;
        /// <summary>
        /// Always false here, with no check of calculated fields referring to one another in a
        /// loop, which Revit does.
        /// </summary>
        public bool CreatesCircularReferences(ScheduleFieldId fieldId) => false;
        public string GetName() => _source.GetName(Schedule?.Document);
        public SchedulableField GetSchedulableField() => _source;

        /// <summary>The field's text for one scheduled element.</summary>
        internal string ValueFor(Element element)
        {
            if (FieldType == ScheduleFieldType.Count) return "1";
            var owner = FieldType == ScheduleFieldType.ElementType ? element.Document.GetElement(element.TypeId) : element;
            var p = owner?.AllParameters().FirstOrDefault(x => x.Definition.Name == _source.Name || (_source.Name == null && x.Id == ParameterId));
            return p?.AsValueString() ?? "";
        }
    }

    public partial class ScheduleFilter : APIObject
    {
        internal object Value;
        public ScheduleFilter() : this(ScheduleFieldId.InvalidScheduleFieldId, ScheduleFilterType.Invalid) { }
        public ScheduleFilter(ScheduleFieldId fieldId, ScheduleFilterType filterType)
        {
            FieldId = fieldId;
            FilterType = filterType;
        }
        public ScheduleFilter(ScheduleFieldId fieldId, ScheduleFilterType filterType, int value) : this(fieldId, filterType) { Value = value; }
        public ScheduleFilter(ScheduleFieldId fieldId, ScheduleFilterType filterType, double value) : this(fieldId, filterType) { Value = value; }
        public ScheduleFilter(ScheduleFieldId fieldId, ScheduleFilterType filterType, string value) : this(fieldId, filterType) { Value = value; }
        public ScheduleFilter(ScheduleFieldId fieldId, ScheduleFilterType filterType, ElementId value) : this(fieldId, filterType) { Value = value; }

        public ScheduleFieldId FieldId { get; set; }
        public ScheduleFilterType FilterType { get; set; }
        public bool IsValidObject => true;
        public bool IsNullValue => Value == null;
        public bool IsIntegerValue => Value is int;
        public bool IsDoubleValue => Value is double;
        public bool IsStringValue => Value is string;
        public bool IsElementIdValue => Value is ElementId;
        public int GetIntegerValue() => (int)Value;
        public double GetDoubleValue() => (double)Value;
        public string GetStringValue() => (string)Value;
        public ElementId GetElementIdValue() => (ElementId)Value;
        public void SetNullValue() => Value = null;
        public void SetValue(int value) => Value = value;
        public void SetValue(double value) => Value = value;
        public void SetValue(string value) => Value = value;
        public void SetValue(ElementId value) => Value = value;
    }

    public partial class ScheduleSortGroupField : APIObject
    {
        public ScheduleSortGroupField() : this(ScheduleFieldId.InvalidScheduleFieldId) { }
        public ScheduleSortGroupField(ScheduleFieldId fieldId) : this(fieldId, ScheduleSortOrder.Ascending) { }
        public ScheduleSortGroupField(ScheduleFieldId fieldId, ScheduleSortOrder sortOrder)
        {
            FieldId = fieldId;
            SortOrder = sortOrder;
        }
        public ScheduleFieldId FieldId { get; set; }
        public ScheduleSortOrder SortOrder { get; set; }
        public bool ShowBlankLine { get; set; }
        public bool ShowFooter { get; set; }
        public bool ShowFooterCount { get; set; }
        public bool ShowFooterTitle { get; set; }
        public bool ShowHeader { get; set; }
        public bool IsValidObject => true;
    }
}
