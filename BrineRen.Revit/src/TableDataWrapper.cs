/*
 * Wraps a Revit TableData so callers reach its sections, width and freeze setting through
 * ITableData, with every property forwarded to the wrapped object.
 */
using Autodesk.Revit.DB;
using BrineRen.RevitCommon;
using BrineRen.RevitCommon.Enums;
using SectionType = BrineRen.RevitCommon.Enums.SectionType;

namespace BrineRen.Revit
{
    public class TableDataWrapper : ITableData
    {
        private TableData _tableData;
        public TableDataWrapper(TableData data)
        {
            _tableData = data;
        }

        public TableData WrappedValue => _tableData;


        /// <summary>
        /// Casts the section type by numeric value to the Revit enum and wraps the returned
        /// section, building a new TableSectionDataWrapper on every call.
        /// </summary>
        public ITableSectionData GetSectionData(SectionType sectionType)
        {
            return new TableSectionDataWrapper(WrappedValue.GetSectionData((Autodesk.Revit.DB.SectionType)sectionType));
        }

        /// <summary>
        /// Setters write to the wrapped TableData directly, so a change shows at once through
        /// WrappedValue.
        /// </summary>
        public bool FreezeColumnsAndRows
        {
            get
            {
                return WrappedValue.FreezeColumnsAndRows;
            }
            set
            {
                WrappedValue.FreezeColumnsAndRows = value;
            }
        }
        public int NumberOfSections => WrappedValue.NumberOfSections;
        public double Width
        {
            get
            {
                return WrappedValue.Width;
            }
            set
            {
                WrappedValue.Width = value;
            }
        }
        public int WidthInPixels => WrappedValue.WidthInPixels;
    }
}
