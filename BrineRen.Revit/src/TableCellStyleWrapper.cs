/*
 * Exposes a Revit table cell style through ITableCellStyle by forwarding every property to the
 * wrapped TableCellStyle. Colors, line style ids and alignment enums are converted on each access.
 * Getters build a fresh wrapper or cast the value, so two reads never return the same wrapper
 * object. Setters rebuild the Revit value. The bold, italic, underline, overridden and sheet
 * background values can only be read through this wrapper.
 */
using Autodesk.Revit.DB;
using BrineRen.RevitCommon;
using BrineRen.RevitCommon.Enums;
using HorizontalAlignmentStyle = BrineRen.RevitCommon.Enums.HorizontalAlignmentStyle;
using VerticalAlignmentStyle = BrineRen.RevitCommon.Enums.VerticalAlignmentStyle;

namespace BrineRen.Revit
{
    public class TableCellStyleWrapper : ITableCellStyle
    {
        private TableCellStyle _tableCellStyle;
        public TableCellStyleWrapper(TableCellStyle tableCellStyle)
        {
            _tableCellStyle = tableCellStyle;
        }

        public TableCellStyle WrappedValue => _tableCellStyle;

        public IColor BackgroundColor {
            get => new ColorWrapper(_tableCellStyle.BackgroundColor);
            // Builds a new Revit Color from the red, green and blue channels, so any IColor
            // implementation is accepted, and the style receives that new Color rather than the
            // passed object.
            set => _tableCellStyle.BackgroundColor = new Color(value.Red, value.Green, value.Blue);
        }

        public IElementId BorderBottomLineStyle { 
            get => new ElementIdWrapper(_tableCellStyle.BorderBottomLineStyle); 
            // Each border setter rebuilds an ElementId from IntegerValue rather than unwrapping,
            // so a plain IElementId works as well as an ElementIdWrapper.
            set => _tableCellStyle.BorderBottomLineStyle = new ElementId(value.IntegerValue); 
        }
        public IElementId BorderLeftLineStyle { 
            get => new ElementIdWrapper(_tableCellStyle.BorderLeftLineStyle);
            set => _tableCellStyle.BorderLeftLineStyle = new ElementId(value.IntegerValue);
        }
        public IElementId BorderRightLineStyle {
            get => new ElementIdWrapper(_tableCellStyle.BorderRightLineStyle);
            set => _tableCellStyle.BorderRightLineStyle = new ElementId(value.IntegerValue);
        }
        public IElementId BorderTopLineStyle {
            get => new ElementIdWrapper(_tableCellStyle.BorderTopLineStyle);
            set => _tableCellStyle.BorderTopLineStyle = new ElementId(value.IntegerValue);
        }

        /// <summary>
        /// The enum casts map by numeric value, so the BrineRen alignment enums must keep the same
        /// underlying values as the Revit ones. A number with no matching member passes through the
        /// cast without an exception.
        /// </summary>
        public HorizontalAlignmentStyle FontHorizontalAlignment { get => (HorizontalAlignmentStyle)_tableCellStyle.FontHorizontalAlignment; set => _tableCellStyle.FontHorizontalAlignment = (Autodesk.Revit.DB.HorizontalAlignmentStyle)value; }
        public string FontName { get => _tableCellStyle.FontName; set => _tableCellStyle.FontName = value; }
        public VerticalAlignmentStyle FontVerticalAlignment { get => (VerticalAlignmentStyle)_tableCellStyle.FontVerticalAlignment; set => _tableCellStyle.FontVerticalAlignment = (Autodesk.Revit.DB.VerticalAlignmentStyle)value; }
        public bool IsFontBold => _tableCellStyle.IsFontBold;
        public bool IsFontItalic => _tableCellStyle.IsFontItalic;
        public bool IsFontUnderline => _tableCellStyle.IsFontUnderline;
        public bool IsOverridden => _tableCellStyle.IsOverridden;
        public IColor SheetBackgroundColor => new ColorWrapper(_tableCellStyle.SheetBackgroundColor);

        public IColor TextColor { 
            get => new ColorWrapper(_tableCellStyle.TextColor); 
            set => _tableCellStyle.TextColor = new Color(value.Red, value.Green, value.Blue); }
        public int TextOrientation { 
            get => _tableCellStyle.TextOrientation; 
            set => _tableCellStyle.TextOrientation = value; }
        public double TextSize {
            get => _tableCellStyle.TextSize;
            set => _tableCellStyle.TextSize = value;
        }
    }
}
