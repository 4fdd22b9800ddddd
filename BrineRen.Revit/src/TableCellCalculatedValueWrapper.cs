/*
 * Adapts a Revit calculated-value cell descriptor to ITableCellCalculatedValueData by holding the
 * Revit object and forwarding GetName to it, while WrappedValue hands that same object back to
 * Revit-side code.
 */
using Autodesk.Revit.DB;
using BrineRen.RevitCommon;

namespace BrineRen.Revit
{
    public class TableCellCalculatedValueWrapper : ITableCellCalculatedValueData
    {
        private TableCellCalculatedValueData _tableCellCalculatedValueData;
        public TableCellCalculatedValueWrapper(TableCellCalculatedValueData data)
        {
            _tableCellCalculatedValueData = data;
        }

        public TableCellCalculatedValueData WrappedValue => _tableCellCalculatedValueData;

        public string GetName()
        {
            return WrappedValue.GetName();
        }
    }
}
