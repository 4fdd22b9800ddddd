/*
 * Adapts Revit combined-parameter cell data to ITableCellCombinedParameterData, where each
 * property reads from and writes straight to the wrapped Revit object and element ids are
 * converted in both directions. The wrapper keeps no copy of its own, so edits made through it
 * show in WrappedValue until Create swaps the wrapped instance.
 */
using Autodesk.Revit.DB;
using BrineRen.RevitCommon;

namespace BrineRen.Revit
{
    public class TableCellCombinedParameterDataWrapper : ITableCellCombinedParameterData
    {
        private TableCellCombinedParameterData _tableCellCombinedParameterData;
        public TableCellCombinedParameterDataWrapper(TableCellCombinedParameterData data)
        {
            _tableCellCombinedParameterData = data;
        }
        
        public TableCellCombinedParameterData WrappedValue => _tableCellCombinedParameterData;

        public IElementId CategoryId
        {
            get => new ElementIdWrapper(_tableCellCombinedParameterData.CategoryId);
            // Rebuilds a Revit ElementId from IntegerValue instead of unwrapping, so any
            // IElementId implementation is accepted here, not only ElementIdWrapper.
            set => _tableCellCombinedParameterData.CategoryId = new ElementId(value.IntegerValue);
        }

        public bool IsValidObject => _tableCellCombinedParameterData.IsValidObject;

        public IElementId ParamId { get => new ElementIdWrapper(_tableCellCombinedParameterData.ParamId); set => _tableCellCombinedParameterData.ParamId = new ElementId(value.IntegerValue); }
        public string Prefix { get => _tableCellCombinedParameterData.Prefix; set => _tableCellCombinedParameterData.Prefix = value; }
        public string SampleValue { get => _tableCellCombinedParameterData.SampleValue; set => _tableCellCombinedParameterData.SampleValue = value; }
        public string Separator { get => _tableCellCombinedParameterData.Separator; set => _tableCellCombinedParameterData.Separator = value; }
        public string Suffix { get => _tableCellCombinedParameterData.Suffix; set => _tableCellCombinedParameterData.Suffix = value; }
        /// <summary>
        /// Replaces the wrapped instance with a new one, so values set earlier stay on the old
        /// object and WrappedValue returns the new one from then on.
        /// </summary>
        public void Create() => _tableCellCombinedParameterData = TableCellCombinedParameterData.Create();
    }
}
