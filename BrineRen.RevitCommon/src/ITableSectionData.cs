using System.Collections.Generic;
using BrineRen.RevitCommon.Enums;

namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Provides access to TableSectionData methods.
    /// </summary>
    public interface ITableSectionData
    {
        /// <summary>
        /// Returns the column number for the first cell in the section.
        /// </summary>
        int FirstColumnNumber { get; }

        /// <summary>
        /// Returns the row number for the first cell in the section.
        /// </summary>
        int FirstRowNumber { get; }

        /// <summary>
        /// Returns the column number for the last cell in the section.
        /// </summary>
        int LastColumnNumber { get; }

        /// <summary>
        /// Returns the row number for the last cell in the section.
        /// </summary>
        int LastRowNumber { get; }

        /// <summary>
        /// Gets or sets the number of columns for the section.
        /// </summary>
        int NumberOfColumns { get; set; }

        /// <summary>
        /// Gets or sets the number of rows for the section.
        /// </summary>
        int NumberOfRows { get; set; }

        /// <summary>
        /// Returns the CalculatedValue data for a given column, pointing to the first row that
        /// has a CalculatedValue data.
        /// </summary>
        /// <param name="nCol">The column of the column header.</param>
        /// <returns>The CalculatedValue data.</returns>
        ITableCellCalculatedValueData GetCellCalculatedValue(int nCol);

        /// <summary>
        /// Returns the CalculatedValue data at the given row and column.
        /// </summary>
        /// <param name="nRow">The row of the cell.</param>
        /// <param name="nCol">The column of the cell.</param>
        /// <returns>The CalculatedValue data. Can be null if the type of
        /// the cell is not CalculatedType</returns>
        ITableCellCalculatedValueData GetCellCalculatedValue(int nRow, int nCol);

        /// <summary>
        /// Returns the CombinedParameter data for a given column, pointing to the first row that
        /// has a CombinedParameter data.
        /// </summary>
        /// <param name="nCol">The column of the column header.</param>
        /// <returns>The CombinedParameter data.</returns>
        IList<ITableCellCombinedParameterData> GetCellCombinedParameters(int nCol);

        /// <summary>
        /// Returns the CombinedParameter data at the given row and column.
        /// </summary>
        /// <param name="nRow">The row of the cell.</param>
        /// <param name="nCol">The column of the cell.</param>
        /// <returns>The CombinedParameter data. Can be null if the type of
        /// the cell is not CombinedParameterType</returns>
        IList<ITableCellCombinedParameterData> GetCellCombinedParameters(int nRow, int nCol);

        /// <summary>
        /// Returns the FormatOptions for a given column, pointing to the first row that
        /// has a FormatOption.
        /// </summary>
        /// <param name="nCol">The column of the column header.</param>
        /// <param name="ccda">The CCDA to help retrieve a formatting string.</param>
        /// <returns>The FormatOptions</returns>
        IFormatOptions GetCellFormatOptions(int nCol, IDocument ccda);

        /// <summary>
        /// Returns the FormatOptions at the given row and column.
        /// </summary>
        /// <param name="nRow">The row of the cell.</param>
        /// <param name="nCol">The column of the cell.</param>
        /// <returns>The FormatOptions. Can be null if the type of
        /// the cell is not CalculatedParameter or Parameter. Or, if the unit type is not number
        /// or unknown.</returns>
        IFormatOptions GetCellFormatOptions(int nRow, int nCol, IDocument ccda);

        /// <summary>
        /// Returns the plain text at the given row and column.
        /// </summary>
        /// <param name="nRow">The row of the cell.</param>
        /// <param name="nCol">The column of the cell.</param>
        /// <returns>The text of the cell.</returns>
        string GetCellText(int nRow, int nCol);

        /// <summary>
        /// Returns the CellType for a given column, pointing to the first non-empty cell.
        /// </summary>
        /// <param name="nCol">The column of the column header.</param>
        /// <returns>The CellType</returns>
        CellType GetCellType(int nCol);

        /// <summary>
        /// Returns the CellType at the given row and column.
        /// </summary>
        /// <param name="nRow">The row of the cell.</param>
        /// <param name="nCol">The column of the cell.</param>
        /// <returns>The CellType</returns>
        CellType GetCellType(int nRow, int nCol);

        /// <summary>
        /// Returns the UnitType of a parameter.  This method is valid only if the cell
        /// type is parameter, and will return empty UnitType if the parameter is not valid.
        /// </summary>
        /// <param name="nRow">The row of the cell.</param>
        /// <param name="nCol">The column of the cell.</param>
        /// <returns>The UnitType of the parameter.</returns>
        [System.Obsolete("Use GetCellSpec")]
        UnitType GetCellUnitType(int nRow, int nCol);

        /// <summary>
        /// Returns the ForgeTypeId of a parameter.
        /// </summary>
        /// <param name="nRow">The row of the cell.</param>
        /// <param name="nCol">The column of the cell.</param>
        /// <returns>The ForgeTypeId of the parameter.</returns>
        IForgeTypeId GetCellSpec(int nRow, int nCol);

        /// <summary>
        /// Gets the width of a column in feet.
        /// </summary>
        /// <param name="nCol">The column of the cell.</param>
        /// <returns>Width of the column in feet.</returns>
        double GetColumnWidth(int nCol);

        /// <summary>
        /// Gets the width of a column in pixels.
        /// </summary>
        /// <param name="nCol">The column of the cell.</param>
        /// <returns>Width of the column in pixels.</returns>
        int GetColumnWidthInPixels(int nCol);

        /// <summary>
        /// Returns the merged cell parameter at the given row and column.
        /// </summary>
        /// <param name="nRow">The row of the cell.</param>
        /// <param name="nCol">The column of the cell.</param>
        /// <returns>The MergedCell. Can be null if this cell is not the top left corner of a merged cell.</returns>
        ITableMergedCell GetMergedCell(int nRow, int nCol);

        /// <summary>
        /// Gets the height of a row in feet.
        /// </summary>
        /// <param name="nRow">The row of the cell.</param>
        /// <returns>Height of the row in feet.</returns>
        double GetRowHeight(int nRow);

        /// <summary>
        /// Gets the height of a row in pixels.
        /// </summary>
        /// <param name="nRow">The row of the cell.</param>
        /// <returns>Height of the row in pixels.</returns>
        int GetRowHeightInPixels(int nRow);

        /// <summary>
        /// Returns the style of a table cell at the given row and column.
        /// </summary>
        /// <param name="nRow">The row of the cell.</param>
        /// <param name="nCol">The column of the cell.</param>
        /// <returns>The style of the table cell.</returns>
        ITableCellStyle GetTableCellStyle(int nRow, int nCol);
    }
}
