using BrineRen.RevitCommon.Enums;

namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Provides access to TableData methods.
    /// </summary>
    public interface ITableData
    {
        /// <summary>
        /// Whether columns and rows of cells should be frozen. 
        /// </summary>
        bool FreezeColumnsAndRows { get; set; }

        /// <summary>
        /// The number of sections in the table.
        /// </summary>
        int NumberOfSections { get; }

        /// <summary>
        /// The width of the table.
        /// </summary>
        double Width { get; set; }

        /// <summary>
        /// Gets the Table Group's width in pixels.
        /// </summary>
        int WidthInPixels { get; }

        /// <summary>
        /// Returns the section data for one of the table sections.
        /// </summary>
        /// <param name="sectionType">One of the sections in the table.</param>
        /// <returns>The section's section data instance.</returns>
        ITableSectionData GetSectionData(SectionType sectionType);
    }
}
