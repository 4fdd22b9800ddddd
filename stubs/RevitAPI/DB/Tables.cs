// Stand-in for the Revit API (host program, not rebuilt): the table data of a schedule view
// (a header section with the title, a body section with the column headings and one row per element).
using System.Collections.Generic;
using System.Linq;

namespace Autodesk.Revit.DB
{
    public partial class TableData : APIObject
    {
        private readonly ViewSchedule _schedule;
        internal TableData(ViewSchedule schedule) { _schedule = schedule; }
        public bool FreezeColumnsAndRows { get; set; }
        public double Width { get; set; } = 1;
        public int WidthInPixels => (int)(Width * 96 * 12);
        public int NumberOfSections => 2;
        public TableSectionData GetSectionData(SectionType sectionType) => new TableSectionData(_schedule, sectionType);
    }

    public partial class TableSectionData : APIObject
    {
        private readonly List<string[]> _rows = new List<string[]>();
        private int _columns;

        internal TableSectionData(ViewSchedule schedule, SectionType type)
        {
            var fields = Enumerable.Range(0, schedule.Definition.GetFieldCount()).Select(schedule.Definition.GetField).Where(f => !f.IsHidden).ToList();
            _columns = System.Math.Max(1, fields.Count);
            if (type == SectionType.Header && schedule.Definition.ShowTitle) _rows.Add(new[] { schedule.Name });
            if (type == SectionType.Body)
            {
                if (schedule.Definition.ShowHeaders) _rows.Add(fields.Select(f => f.ColumnHeading).ToArray());
                foreach (var e in schedule.ScheduledElements()) _rows.Add(fields.Select(f => f.ValueFor(e)).ToArray());
            }
        }

        /// <summary>
        /// Setting NumberOfRows does nothing here, whereas in Revit the setter adds or removes rows
        /// in sections that allow it.
        /// </summary>
        public int NumberOfRows { get => _rows.Count; set { } }
        public int NumberOfColumns { get => _columns; set => _columns = value; }
        public int FirstRowNumber => 0;
        public int FirstColumnNumber => 0;
        public int LastRowNumber => _rows.Count - 1;
        public int LastColumnNumber => _columns - 1;

        public string GetCellText(int row, int column) => row < _rows.Count && column < _rows[row].Length ? _rows[row][column] : "";
        /// <summary>
        /// Both overloads always report Text, whereas Revit reports each cell's real type, such as
        /// parameter or calculated value.
        /// </summary>
        public CellType GetCellType(int column) => CellType.Text;
        public CellType GetCellType(int row, int column) => CellType.Text;
        public UnitType GetCellUnitType(int row, int column) => UnitType.UT_Undefined;
        /// <summary>
        /// Column widths and row heights are fixed numbers in this stub, whereas Revit returns the
        /// sizes the schedule actually uses.
        /// </summary>
        public double GetColumnWidth(int column) => 0.1;
        public int GetColumnWidthInPixels(int column) => 115;
        public double GetRowHeight(int row) => 0.02;
        public int GetRowHeightInPixels(int row) => 23;
        public TableCellCalculatedValueData GetCellCalculatedValue(int column) => new TableCellCalculatedValueData();
        public TableCellCalculatedValueData GetCellCalculatedValue(int row, int column) => new TableCellCalculatedValueData();
        public IList<TableCellCombinedParameterData> GetCellCombinedParameters(int column) => new List<TableCellCombinedParameterData>();
        public IList<TableCellCombinedParameterData> GetCellCombinedParameters(int row, int column) => new List<TableCellCombinedParameterData>();
        public FormatOptions GetCellFormatOptions(int column, Document document) => new FormatOptions();
        public FormatOptions GetCellFormatOptions(int row, int column, Document document) => new FormatOptions();
        public TableCellStyle GetTableCellStyle(int row, int column) => new TableCellStyle();
        /// <summary>
        /// Always returns just the one cell, whereas Revit returns the whole merged region that
        /// contains it.
        /// </summary>
        public TableMergedCell GetMergedCell(int row, int column) => new TableMergedCell(row, column, row, column);
    }

    public partial class TableCellCalculatedValueData : APIObject
    {
        public string GetName() => "";
    }

    public partial class TableCellCombinedParameterData : APIObject
    {
        public static TableCellCombinedParameterData Create() => new TableCellCombinedParameterData();
        public ElementId CategoryId { get; set; } = ElementId.InvalidElementId;
        public ElementId ParamId { get; set; } = ElementId.InvalidElementId;
        public string Prefix { get; set; } = "";
        public string Suffix { get; set; } = "";
        public string Separator { get; set; } = "";
        public string SampleValue { get; set; } = "";
        public bool IsValidObject => true;
    }

    public partial class TableMergedCell : APIObject
    {
        public TableMergedCell(int top, int left, int bottom, int right)
        {
            Top = top; Left = left; Bottom = bottom; Right = right;
        }
        public int Top { get; set; }
        public int Left { get; set; }
        public int Bottom { get; set; }
        public int Right { get; set; }
    }

    public partial class TableCellStyle : APIObject
    {
        public Color BackgroundColor { get; set; } = new Color(255, 255, 255);
        public Color SheetBackgroundColor => new Color(255, 255, 255);
        public Color TextColor { get; set; } = new Color(0, 0, 0);
        public ElementId BorderBottomLineStyle { get; set; } = ElementId.InvalidElementId;
        public ElementId BorderLeftLineStyle { get; set; } = ElementId.InvalidElementId;
        public ElementId BorderRightLineStyle { get; set; } = ElementId.InvalidElementId;
        public ElementId BorderTopLineStyle { get; set; } = ElementId.InvalidElementId;
        public HorizontalAlignmentStyle FontHorizontalAlignment { get; set; }
        public VerticalAlignmentStyle FontVerticalAlignment { get; set; }
        public string FontName { get; set; } = "Arial";
        public bool IsFontBold { get; }
        public bool IsFontItalic { get; }
        public bool IsFontUnderline { get; }
        public bool IsOverridden => false;
        public int TextOrientation { get; set; }
        public double TextSize { get; set; } = 3.0 / 32 / 12;
    }

    public enum HorizontalAlignmentStyle
    {
    }

    public enum VerticalAlignmentStyle
    {
    }
}
