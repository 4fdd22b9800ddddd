/*
 * Adapts a Revit ScheduleDefinition to the IScheduleDefinition interface, so callers can read and
 * change a schedule's fields, filters, sort/group fields, embedded schedule and display flags
 * without touching Revit types. Nearly every member forwards to the one wrapped definition.
 * Interface arguments are cast back to their concrete wrapper classes and unwrapped through
 * WrappedValue, Revit results are wrapped again on the way out, and enums cross over by numeric
 * cast. AddFieldWithHasParameterFilter is the one member with logic of its own: it adds fields by
 * display name and attaches a HasParameter filter to one of them.
 */
using Autodesk.Revit.DB;
using System.Collections.Generic;
using System.Linq;
using BrineRen.RevitCommon;
using BrineRen.RevitCommon.Enums;

namespace BrineRen.Revit
{
    public class ScheduleDefinitionWrapper : IScheduleDefinition
    {
        /// <summary>
        /// This is the only state, and every member reads or writes through it, so the wrapper
        /// keeps no copy of schedule settings and each read reflects the current Revit object.
        /// </summary>
        private ScheduleDefinition _scheduleDefinition;

        /// <summary>
        /// The definition is stored without a null check; a null here shows up later as a
        /// NullReferenceException from the first member that uses it.
        /// </summary>
        public ScheduleDefinitionWrapper(ScheduleDefinition def)
        {
            this._scheduleDefinition = def;
        }

        /// <summary>
        /// Exposes the Revit object so that other wrappers can unwrap this one, the same pattern
        /// this class applies to its own arguments.
        /// </summary>
        public ScheduleDefinition WrappedValue
        {
            get
            {
                return this._scheduleDefinition;
            }
        }

        /// <summary>
        /// Each read builds a new ElementIdWrapper, so two reads give distinct objects and a
        /// reference comparison between them is false; the same holds for every getter here that
        /// returns a wrapper.
        /// </summary>
        public IElementId AreaSchemeId
        {
            get
            {
                return new ElementIdWrapper(this._scheduleDefinition.AreaSchemeId);
            }
        }

        public IElementId CategoryId
        {
            get
            {
                return new ElementIdWrapper(this._scheduleDefinition.CategoryId);
            }
        }

        /// <summary>
        /// Wraps whatever the Revit property returns without first checking HasEmbeddedSchedule, so
        /// the returned wrapper is never null even when it holds no definition; the nested
        /// definition reuses this same wrapper type.
        /// </summary>
        public IScheduleDefinition EmbeddedDefinition
        {
            get
            {
                return new ScheduleDefinitionWrapper(this._scheduleDefinition.EmbeddedDefinition);
            }
        }

        public IElementId FamilyId
        {
            get
            {
                return new ElementIdWrapper(this._scheduleDefinition.FamilyId);
            }
        }

        public string GrandTotalTitle
        {
            get
            {
                return this._scheduleDefinition.GrandTotalTitle;
            }

            // Setters write straight into the Revit definition, which changes the schedule in its
            // document, and Revit permits that only inside an open transaction.
            set
            {
                this._scheduleDefinition.GrandTotalTitle = value;
            }
        }

        public bool ShowHeaders
        {
            get
            {
                return this._scheduleDefinition.ShowHeaders;
            }

            set
            {
                this._scheduleDefinition.ShowHeaders = value;
            }
        }

        public bool ShowTitle
        {
            get
            {
                return this._scheduleDefinition.ShowTitle;
            }

            set
            {
                this._scheduleDefinition.ShowTitle = value;
            }
        }

        public bool HasEmbeddedSchedule
        {
            get
            {
                return this._scheduleDefinition.HasEmbeddedSchedule;
            }
        }

        public bool IncludeLinkedFiles
        {
            get
            {
                return this._scheduleDefinition.IncludeLinkedFiles;
            }

            set
            {
                this._scheduleDefinition.IncludeLinkedFiles = value;
            }
        }

        public bool IsEmbedded
        {
            get
            {
                return this._scheduleDefinition.IsEmbedded;
            }
        }

        public bool IsItemized
        {
            get
            {
                return this._scheduleDefinition.IsItemized;
            }

            set
            {
                this._scheduleDefinition.IsItemized = value;
            }
        }

        public bool IsKeySchedule
        {
            get
            {
                return this._scheduleDefinition.IsKeySchedule;
            }
        }

        public bool IsMaterialTakeoff
        {
            get
            {
                return this._scheduleDefinition.IsMaterialTakeoff;
            }
        }

        public bool IsValidObject
        {
            get
            {
                return this._scheduleDefinition.IsValidObject;
            }
        }

        public bool ShowGrandTotal
        {
            get
            {
                return this._scheduleDefinition.ShowGrandTotal;
            }

            set
            {
                this._scheduleDefinition.ShowGrandTotal = value;
            }
        }

        public bool ShowGrandTotalCount
        {
            get
            {
                return this._scheduleDefinition.ShowGrandTotalCount;
            }

            set
            {
                this._scheduleDefinition.ShowGrandTotalCount = value;
            }
        }

        public bool ShowGrandTotalTitle
        {
            get
            {
                return this._scheduleDefinition.ShowGrandTotalTitle;
            }

            set
            {
                this._scheduleDefinition.ShowGrandTotalTitle = value;
            }
        }

        /// <summary>
        /// categoryId must be an ElementIdWrapper. The as cast yields null for any other IElementId
        /// implementation or for null, and reading WrappedValue then throws NullReferenceException
        /// before Revit is called. The same rule applies to every interface argument unwrapped this
        /// way in this class.
        /// </summary>
        public void AddEmbeddedSchedule(IElementId categoryId)
        {
            this._scheduleDefinition.AddEmbeddedSchedule((categoryId as ElementIdWrapper).WrappedValue);
        }

        public IScheduleField AddField(ISchedulableField schedulableField)
        {
            // Returns a fresh ScheduleFieldWrapper around the field Revit created; its FieldId is
            // what filters and sort/group fields refer to.
            return new ScheduleFieldWrapper(this._scheduleDefinition.AddField((schedulableField as SchedulableFieldWrapper).WrappedValue));
        }

        /// <summary>
        /// The common enum is cast to Revit's ScheduleFieldType by its underlying integer, so the
        /// two enums must keep the same numeric values; a value with no Revit counterpart is passed
        /// on unchanged as a number.
        /// </summary>
        public IScheduleField AddField(BrineRen.RevitCommon.Enums.ScheduleFieldType fieldType)
        {
            return new ScheduleFieldWrapper(this._scheduleDefinition.AddField((Autodesk.Revit.DB.ScheduleFieldType)fieldType));
        }

        public IScheduleField AddField(BrineRen.RevitCommon.Enums.ScheduleFieldType fieldType, IElementId parameterId)
        {
            return new ScheduleFieldWrapper(this._scheduleDefinition.AddField((Autodesk.Revit.DB.ScheduleFieldType)fieldType, (parameterId as ElementIdWrapper).WrappedValue));
        }

        public void AddFilter(IScheduleFilter filter)
        {
            this._scheduleDefinition.AddFilter((filter as ScheduleFilterWrapper).WrappedValue);
        }

        public void AddSortGroupField(IScheduleSortGroupField sortGroupField)
        {
            this._scheduleDefinition.AddSortGroupField((sortGroupField as ScheduleSortGroupFieldWrapper).WrappedValue);
        }

        /// <summary>
        /// The Can* methods forward straight to Revit, so a caller can test a field or category
        /// with them before calling AddFilter, AddSortGroupField or AddEmbeddedSchedule.
        /// </summary>
        public bool CanFilter()
        {
            return this._scheduleDefinition.CanFilter();
        }

        public bool CanFilterByParameterExistence(IScheduleFieldId fieldId)
        {
            return this._scheduleDefinition.CanFilterByParameterExistence((fieldId as ScheduleFieldIdWrapper).WrappedValue);
        }

        public bool CanFilterBySubstring(IScheduleFieldId fieldId)
        {
            return this._scheduleDefinition.CanFilterBySubstring((fieldId as ScheduleFieldIdWrapper).WrappedValue);
        }

        public bool CanFilterByValue(IScheduleFieldId fieldId)
        {
            return this._scheduleDefinition.CanFilterByValue((fieldId as ScheduleFieldIdWrapper).WrappedValue);
        }

        public bool CanHaveEmbeddedSchedule()
        {
            return this._scheduleDefinition.CanHaveEmbeddedSchedule();
        }

        public bool CanIncludeLinkedFiles()
        {
            return this._scheduleDefinition.CanIncludeLinkedFiles();
        }

        public bool CanSortByField(IScheduleFieldId fieldId)
        {
            return this._scheduleDefinition.CanSortByField((fieldId as ScheduleFieldIdWrapper).WrappedValue);
        }

        public void ClearFields()
        {
            this._scheduleDefinition.ClearFields();
        }

        public void ClearFilters()
        {
            this._scheduleDefinition.ClearFilters();
        }

        public void ClearSortGroupFields()
        {
            this._scheduleDefinition.ClearSortGroupFields();
        }

        /// <summary>
        /// index goes to Revit unchecked; GetFieldCount and IsValidFieldIndex give the range to
        /// test against first.
        /// </summary>
        public IScheduleField GetField(int index)
        {
            return new ScheduleFieldWrapper(this._scheduleDefinition.GetField(index));
        }

        public IScheduleField GetField(IScheduleFieldId fieldId)
        {
            return new ScheduleFieldWrapper(this._scheduleDefinition.GetField((fieldId as ScheduleFieldIdWrapper).WrappedValue));
        }

        public int GetFieldCount()
        {
            return this._scheduleDefinition.GetFieldCount();
        }

        public IScheduleFieldId GetFieldId(int index)
        {
            return new ScheduleFieldIdWrapper(this._scheduleDefinition.GetFieldId(index));
        }

        public int GetFieldIndex(IScheduleFieldId fieldId)
        {
            return this._scheduleDefinition.GetFieldIndex((fieldId as ScheduleFieldIdWrapper).WrappedValue);
        }

        /// <summary>
        /// Returns a new list of fresh wrappers, so editing it does not reorder the schedule until
        /// the list is passed back to SetFieldOrder.
        /// </summary>
        public IList<IScheduleFieldId> GetFieldOrder()
        {
            return this._scheduleDefinition.GetFieldOrder().Select(x => (IScheduleFieldId)new ScheduleFieldIdWrapper(x)).ToList();
        }

        public IScheduleFilter GetFilter(int index)
        {
            return new ScheduleFilterWrapper(this._scheduleDefinition.GetFilter(index));
        }

        public int GetFilterCount()
        {
            return this._scheduleDefinition.GetFilterCount();
        }

        /// <summary>
        /// Like GetFieldOrder, the result is a separate list; changes to it apply only once it is
        /// passed to SetFilters.
        /// </summary>
        public IList<IScheduleFilter> GetFilters()
        {
            return this._scheduleDefinition.GetFilters().Select(x => (IScheduleFilter)new ScheduleFilterWrapper(x)).ToList();
        }

        public IList<ISchedulableField> GetSchedulableFields()
        {
            return this._scheduleDefinition.GetSchedulableFields().Select(x => (ISchedulableField)new SchedulableFieldWrapper(x)).ToList();
        }

        public IScheduleSortGroupField GetSortGroupField(int index)
        {
            return new ScheduleSortGroupFieldWrapper(this._scheduleDefinition.GetSortGroupField(index));
        }

        public int GetSortGroupFieldCount()
        {
            return this._scheduleDefinition.GetSortGroupFieldCount();
        }

        public IList<IScheduleSortGroupField> GetSortGroupFields()
        {
            return this._scheduleDefinition.GetSortGroupFields().Select(x => (IScheduleSortGroupField)new ScheduleSortGroupFieldWrapper(x)).ToList();
        }

        public ICollection<IElementId> GetValidCategoriesForEmbeddedSchedule()
        {
            return this._scheduleDefinition.GetValidCategoriesForEmbeddedSchedule().Select(x => (IElementId)new ElementIdWrapper(x)).ToList();
        }

        public IScheduleField InsertField(ISchedulableField schedulableField, int index)
        {
            return new ScheduleFieldWrapper(this._scheduleDefinition.InsertField((schedulableField as SchedulableFieldWrapper).WrappedValue, index));
        }

        public IScheduleField InsertField(BrineRen.RevitCommon.Enums.ScheduleFieldType fieldType, int index)
        {
            return new ScheduleFieldWrapper(this._scheduleDefinition.InsertField((Autodesk.Revit.DB.ScheduleFieldType)fieldType, index));
        }

        public IScheduleField InsertField(BrineRen.RevitCommon.Enums.ScheduleFieldType fieldType, IElementId parameterId, int index)
        {
            return new ScheduleFieldWrapper(this._scheduleDefinition.InsertField((Autodesk.Revit.DB.ScheduleFieldType)fieldType, (parameterId as ElementIdWrapper).WrappedValue, index));
        }

        public void InsertFilter(IScheduleFilter filter, int index)
        {
            this._scheduleDefinition.InsertFilter((filter as ScheduleFilterWrapper).WrappedValue, index);
        }

        public void InsertSortGroupField(IScheduleSortGroupField sortGroupField, int index)
        {
            this._scheduleDefinition.InsertSortGroupField((sortGroupField as ScheduleSortGroupFieldWrapper).WrappedValue, index);
        }

        public bool IsSchedulableField(ISchedulableField schedulableField)
        {
            return this._scheduleDefinition.IsSchedulableField((schedulableField as SchedulableFieldWrapper).WrappedValue);
        }

        public bool IsValidCategoryForEmbeddedSchedule(IElementId categoryId)
        {
            return this._scheduleDefinition.IsValidCategoryForEmbeddedSchedule((categoryId as ElementIdWrapper).WrappedValue);
        }

        public bool IsValidFieldId(IScheduleFieldId fieldId)
        {
            return this._scheduleDefinition.IsValidFieldId((fieldId as ScheduleFieldIdWrapper).WrappedValue);
        }

        public bool IsValidFieldIndex(int index)
        {
            return this._scheduleDefinition.IsValidFieldIndex(index);
        }

        public void RemoveEmbeddedSchedule()
        {
            this._scheduleDefinition.RemoveEmbeddedSchedule();
        }

        public void RemoveField(int index)
        {
            this._scheduleDefinition.RemoveField(index);
        }

        public void RemoveField(IScheduleFieldId fieldId)
        {
            this._scheduleDefinition.RemoveField((fieldId as ScheduleFieldIdWrapper).WrappedValue);
        }

        public void RemoveFilter(int index)
        {
            this._scheduleDefinition.RemoveFilter(index);
        }

        public void RemoveSortGroupField(int index)
        {
            this._scheduleDefinition.RemoveSortGroupField(index);
        }

        public void SetFieldOrder(IList<IScheduleFieldId> fieldIds)
        {
            // The whole list is unwrapped before Revit is called. An element that is not a
            // ScheduleFieldIdWrapper throws NullReferenceException here and leaves the field order
            // unchanged, and a null list throws ArgumentNullException from Select.
            List<ScheduleFieldId> scheduleFieldIds = fieldIds.Select(x => (x as ScheduleFieldIdWrapper).WrappedValue).ToList();
            this._scheduleDefinition.SetFieldOrder(scheduleFieldIds);
        }

        public void SetFilter(int index, IScheduleFilter filter)
        {
            this._scheduleDefinition.SetFilter(index, (filter as ScheduleFilterWrapper).WrappedValue);
        }

        public void SetFilters(IList<IScheduleFilter> filters)
        {
            // This uses the same all-or-nothing unwrapping as SetFieldOrder: a non-wrapper element
            // fails before the Revit filters are replaced.
            List<ScheduleFilter> scheduleFilters = filters.Select(x => (x as ScheduleFilterWrapper).WrappedValue).ToList();
            this._scheduleDefinition.SetFilters(scheduleFilters);
        }

        public void SetSortGroupField(int index, IScheduleSortGroupField sortGroupField)
        {
            this._scheduleDefinition.SetSortGroupField(index, (sortGroupField as ScheduleSortGroupFieldWrapper).WrappedValue);
        }

        public void SetSortGroupFields(IList<IScheduleSortGroupField> sortGroupFields)
        {
            List<ScheduleSortGroupField> scheduleSortGroupFields = sortGroupFields.Select(x => (x as ScheduleSortGroupFieldWrapper).WrappedValue).ToList();
            this._scheduleDefinition.SetSortGroupFields(scheduleSortGroupFields);
        }

        /// <summary>
        /// Adds one field for each name, in the order of names, and puts a HasParameter filter on
        /// the field named filterParameterName. Names are matched by ordinal, case-sensitive
        /// equality against each schedulable field's name in doc. Example: names [Width, Mark,
        /// Height] with filterParameterName Mark adds three fields in that order and one filter on
        /// Mark. A name with no matching field is skipped, and if filterParameterName matches no
        /// field, no filter is added. Nothing is returned, so callers cannot tell which fields were
        /// added.
        /// </summary>
        public void AddFieldWithHasParameterFilter(List<string> names, IDocument doc, string filterParameterName)
        {
            // The outer catch swallows every exception, including an InvalidCastException when doc
            // is not a DocumentWrapper and any failure from AddField. The loop stops at that
            // point, and fields already added stay in the schedule.
            try
            {
                // This list is fetched once and reused for every name, so the lookup costs at most
                // names times fields GetName calls.
                IList<SchedulableField> fields = this._scheduleDefinition.GetSchedulableFields();
                // Keeps a second filter from being added when filterParameterName occurs more than
                // once in names.
                bool hasBeenSet = false;

                foreach (string name in names)
                {
                    // FirstOrDefault picks the first schedulable field with that name, so when
                    // several fields share a name only the first is used. The doc cast runs inside
                    // the lambda, once per comparison.
                    var field = fields.Where(l => name == l.GetName(((DocumentWrapper)doc).WrappedValue)).FirstOrDefault();

                    if (field == null)
                    {
                        continue;
                    }

                    // If names repeats a name, the same schedulable field is passed to AddField
                    // again, and any exception Revit raises for that ends the whole loop through
                    // the outer catch.
                    var scheduleField = this._scheduleDefinition.AddField(field);

                    // The inner catch confines a failing AddFilter to this name: the field stays
                    // added, hasBeenSet stays false, and the loop moves on to the next name.
                    try
                    {
                        //Set a filter on the first field which matches the name passed to filterParameterName.
                        if (name == filterParameterName && !hasBeenSet)
                        {
                            // The filter is built from the FieldId of the field just added, so it
                            // refers to a field present in this definition.
                            this._scheduleDefinition.AddFilter(new ScheduleFilter(scheduleField.FieldId, Autodesk.Revit.DB.ScheduleFilterType.HasParameter));
                            hasBeenSet = true;
                        }
                    }
                    catch { }
                }
            }
            catch { }
        }
    }
}
