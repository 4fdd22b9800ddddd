using BrineRen.RevitCommon.Enums;

namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Provides access to TableView methods.
    /// </summary>
    public interface ITableView
    {
        /// <summary>
        /// Returns the text of a cell at the given row and column. Returns an empty string
        /// if the cell has no text.
        /// </summary>
        /// <param name="sectionType">The specified section.</param>
        /// <param name="row">The row index of the cell.</param>
        /// <param name="col">The column index of the cell.</param>
        /// <returns>The text of the cell in string format.</returns>
        string GetCellText(SectionType sectionType, int row, int col);
    }
}
