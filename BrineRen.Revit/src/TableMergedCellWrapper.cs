/*
 * Exposes the four edge indices of a Revit merged cell range through ITableMergedCell. Each
 * property reads and writes the wrapped TableMergedCell directly, with no checks or copying in
 * between.
 */
using Autodesk.Revit.DB;
using BrineRen.RevitCommon;

namespace BrineRen.Revit
{
    public class TableMergedCellWrapper : ITableMergedCell
    {
        /// <summary>
        /// Has no access modifier, so it is private, and WrappedValue is the only route back to the
        /// Revit object.
        /// </summary>
        TableMergedCell _tableMergedCell;
        public TableMergedCellWrapper(TableMergedCell tmc)
        {
            _tableMergedCell = tmc;
        }

        public TableMergedCell WrappedValue => _tableMergedCell;

        /// <summary>
        /// Each edge setter writes immediately, so a caller changing several edges leaves the cell
        /// with a mix of old and new edges until the last write.
        /// </summary>
        public int Bottom
        {
            get
            {
                return WrappedValue.Bottom;
            }
            set
            {
                WrappedValue.Bottom = value;
            }
        }
        public int Left
        {
            get
            {
                return WrappedValue.Left;
            }
            set
            {
                WrappedValue.Left = value;
            }
        }
        public int Right
        {
            get
            {
                return WrappedValue.Right;
            }
            set
            {
                WrappedValue.Right = value;
            }
        }
        public int Top
        {
            get
            {
                return WrappedValue.Top;
            }
            set
            {
                WrappedValue.Top = value;
            }
        }
    }
}
