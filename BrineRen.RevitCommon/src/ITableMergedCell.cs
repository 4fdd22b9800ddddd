namespace BrineRen.RevitCommon
{
    /// <summary>
    /// A rectangular cell range; Top and Bottom are row indices and Left and Right are column
    /// indices, each bound inclusive.
    /// </summary>
    public interface ITableMergedCell
    {
        /// <summary>
        /// Returns or sets the bottom row of the merged table cell.  All rows between the
        /// top and bottom are merged into one cell.
        /// </summary>
        int Bottom { get; set; }

        /// <summary>
        /// Returns or sets the left column of the merged table cell.  All columns between the left
        /// and right are merged into one cell.
        /// </summary>
        int Left { get; set; }

        /// <summary>
        /// Returns or sets the right column of the merged table cell.  All columns between the left
        /// and right are merged into one cell.
        /// </summary>
        int Right { get; set; }

        /// <summary>
        /// Returns or sets the top row of the merged table cell.  All rows between the
        /// top and bottom are merged into one cell.
        /// </summary>
        int Top { get; set; }
    }
}
