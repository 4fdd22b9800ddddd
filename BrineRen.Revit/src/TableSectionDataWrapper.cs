/*
 * Adapts one Revit schedule section to the common ITableSectionData interface by forwarding every
 * call to the wrapped TableSectionData. Each Revit object that comes back (calculated value,
 * format options, merged cell, cell style) is put in a new wrapper on each call. Enum results are
 * cast by numeric value, so the common CellType and UnitType must share Revit's numbering. A
 * caller usually reads the first and last row and column numbers, then loops between them and asks
 * for text, type or style per cell.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using BrineRen.RevitCommon;
using BrineRen.RevitCommon.Enums;
using BrineRen.RevitCommon.Helpers;
using CellType = BrineRen.RevitCommon.Enums.CellType;
using UnitType = BrineRen.RevitCommon.Enums.UnitType;

namespace BrineRen.Revit
{
    /// <summary>
    /// Adapts one schedule section; row and column arguments go unchanged to Revit, so indices
    /// follow FirstRowNumber and FirstColumnNumber.
    /// </summary>
    public class TableSectionDataWrapper : ITableSectionData
    {
        /// <summary>
        /// Set once in the constructor and never replaced, so every wrapper handed out by this
        /// object reads the same Revit section.
        /// </summary>
        private TableSectionData _tableSectionData;
        public TableSectionDataWrapper(TableSectionData data)
        {
            _tableSectionData = data;
        }

        public TableSectionData WrappedValue => _tableSectionData;

        public ITableCellCalculatedValueData GetCellCalculatedValue(int nCol)
        {
            // A new wrapper comes back on each call, so two reads of the same cell give different
            // wrapper objects.
            return new TableCellCalculatedValueWrapper(WrappedValue.GetCellCalculatedValue(nCol));
        }

        public ITableCellCalculatedValueData GetCellCalculatedValue(int nRow, int nCol)
        {
            return new TableCellCalculatedValueWrapper(WrappedValue.GetCellCalculatedValue(nRow, nCol));
        }

        public IList<ITableCellCombinedParameterData> GetCellCombinedParameters(int nCol)
        {
            // Each Revit item is wrapped and the list is built at once, so later changes to the
            // cell do not show in it.
            return WrappedValue.GetCellCombinedParameters(nCol).Select(x => new TableCellCombinedParameterDataWrapper(x)).ToList<ITableCellCombinedParameterData>();
        }

        public IList<ITableCellCombinedParameterData> GetCellCombinedParameters(int nRow, int nCol)
        {
            return WrappedValue.GetCellCombinedParameters(nRow, nCol).Select(x => new TableCellCombinedParameterDataWrapper(x)).ToList<ITableCellCombinedParameterData>();
        }

        public IFormatOptions GetCellFormatOptions(int nCol, IDocument ccda)
        {
            // The document must be a DocumentWrapper; any other IDocument throws
            // InvalidCastException on this cast.
            return new FormatOptionsWrapper(WrappedValue.GetCellFormatOptions(nCol, ((DocumentWrapper)ccda).WrappedValue));
        }

        public IFormatOptions GetCellFormatOptions(int nRow, int nCol, IDocument ccda)
        {
            // The same DocumentWrapper cast applies as in the column-only overload; the unwrapped
            // document goes to Revit along with both indices.
            return new FormatOptionsWrapper(WrappedValue.GetCellFormatOptions(nRow, nCol, ((DocumentWrapper)ccda).WrappedValue));
        }

        public string GetCellText(int nRow, int nCol)
        {
            return WrappedValue.GetCellText(nRow, nCol);
        }

        public CellType GetCellType(int nCol)
        {
            // The Revit CellType is cast by value, so a Revit value with no match in the common
            // enum still comes through as an unnamed number.
            return (CellType)WrappedValue.GetCellType(nCol);
        }

        public CellType GetCellType(int nRow, int nCol)
        {
            return (CellType)WrappedValue.GetCellType(nRow, nCol);
        }

        /// <summary>
        /// Kept for older callers; GetCellSpec reads the same Revit unit type and converts it.
        /// </summary>
        [Obsolete("Use GetCellSpec")]
        public UnitType GetCellUnitType(int nRow, int nCol)
        {
            return (UnitType)WrappedValue.GetCellUnitType(nRow, nCol);
        }

        public IForgeTypeId GetCellSpec(int nRow, int nCol)
        {
            // The Revit unit type is cast to the common UnitType first, then
            // UnitsHelper.UnitToSpec turns it into a spec, and the result goes into a new
            // ForgeTypeIdWrapper.
            return new ForgeTypeIdWrapper(UnitsHelper.UnitToSpec((UnitType)WrappedValue.GetCellUnitType(nRow, nCol)));
        }

        public double GetColumnWidth(int nCol)
        {
            // Gives Revit's width value as is; GetColumnWidthInPixels below gives the same column
            // as a pixel count instead.
            return WrappedValue.GetColumnWidth(nCol);
        }

        public int GetColumnWidthInPixels(int nCol)
        {
            return WrappedValue.GetColumnWidthInPixels(nCol);
        }

        public ITableMergedCell GetMergedCell(int nRow, int nCol)
        {
            return new TableMergedCellWrapper(WrappedValue.GetMergedCell(nRow, nCol));
        }

        public double GetRowHeight(int nRow)
        {
            return WrappedValue.GetRowHeight(nRow);
        }

        public int GetRowHeightInPixels(int nRow)
        {
            return WrappedValue.GetRowHeightInPixels(nRow);
        }

        public ITableCellStyle GetTableCellStyle(int nRow, int nCol)
        {
            // Setting properties on the returned style writes to the Revit style object it wraps;
            // this method does not store that object back to the cell.
            return new TableCellStyleWrapper(WrappedValue.GetTableCellStyle(nRow, nCol));
        }

        public int FirstColumnNumber => WrappedValue.FirstColumnNumber;
        public int FirstRowNumber => WrappedValue.FirstRowNumber;
        public int LastColumnNumber => WrappedValue.LastColumnNumber;
        public int LastRowNumber => WrappedValue.LastRowNumber;
        /// <summary>
        /// Both setters write straight into the Revit section with no range check here, so the last
        /// row and column numbers read afterwards come from Revit.
        /// </summary>
        public int NumberOfColumns { get => WrappedValue.NumberOfColumns; set => WrappedValue.NumberOfColumns = value; }
        public int NumberOfRows { get => WrappedValue.NumberOfRows; set => WrappedValue.NumberOfRows = value; }
    }
}
