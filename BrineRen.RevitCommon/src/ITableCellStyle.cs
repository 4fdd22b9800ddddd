/*
 * Describes the display style of one table cell: background and text colors, border line styles as
 * element ids, and font name, size, alignment and orientation. The bold, italic and underline
 * flags, IsOverridden and SheetBackgroundColor are get-only, so callers can read them but cannot
 * change them through this interface.
 */
using BrineRen.RevitCommon.Enums;

namespace BrineRen.RevitCommon
{
    public interface ITableCellStyle
    {
        IColor BackgroundColor { get; set; }
        IElementId BorderBottomLineStyle { get; set; }
        IElementId BorderLeftLineStyle { get; set; }
        IElementId BorderRightLineStyle { get; set; }
        IElementId BorderTopLineStyle { get; set; }
        HorizontalAlignmentStyle FontHorizontalAlignment { get; set; }
        string FontName { get; set; }
        VerticalAlignmentStyle FontVerticalAlignment { get; set; }
        bool IsFontBold { get; }
        bool IsFontItalic { get; }
        bool IsFontUnderline { get; }
        bool IsOverridden { get; }
        IColor SheetBackgroundColor { get; }
        IColor TextColor { get; set; }

        int TextOrientation { get; set; }
        double TextSize { get; set; }
    }
}
