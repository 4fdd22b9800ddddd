/*
 * Base wrapper for items already placed on a ribbon, forwarding enabled state, visibility, text,
 * descriptions and tooltips to the Revit item. RibbonButtonWrapper builds on this class.
 * RibbonPanelWrapper wraps every item it returns in this base type, never in a subtype.
 */
using System.Windows.Media;
using BrineRen.RevitCommon;
using RevitCommonEnums = BrineRen.RevitCommon.Enums;

namespace BrineRen.Revit
{
    public class RibbonItemWrapper : IRibbonItem
    {
        protected Autodesk.Revit.UI.RibbonItem _ribbonItem;

        public RibbonItemWrapper(Autodesk.Revit.UI.RibbonItem ribbonItem) => _ribbonItem = ribbonItem;


        public Autodesk.Revit.UI.RibbonItem WrappedValue => _ribbonItem;

        public bool Enabled
        {
            get => _ribbonItem.Enabled;
            set => _ribbonItem.Enabled = value;
        }

        public string ItemText
        {
            get => _ribbonItem.ItemText;
            set => _ribbonItem.ItemText = value;
        }

        /// <summary>
        /// The item type crosses by numeric cast, so the two enums must keep matching values.
        /// </summary>
        public RevitCommonEnums.RibbonItemType ItemType => (RevitCommonEnums.RibbonItemType)_ribbonItem.ItemType;

        public string LongDescription
        {
            get => _ribbonItem.LongDescription;
            set => _ribbonItem.LongDescription = value;
        }

        /// <summary>
        /// The name is read-only, and it is the key that RibbonPanelWrapper.UpdateButton matches
        /// on.
        /// </summary>
        public string Name => _ribbonItem.Name;

        /// <summary>
        /// This property is spelled Tooltip here, but it maps to Revit's ToolTip.
        /// </summary>
        public string Tooltip
        {
            get => _ribbonItem.ToolTip;
            set => _ribbonItem.ToolTip = value;
        }

        public ImageSource ToolTipImage
        {
            get => _ribbonItem.ToolTipImage;
            set => _ribbonItem.ToolTipImage = value;
        }

        public bool Visible
        {
            get => _ribbonItem.Visible;
            set => _ribbonItem.Visible = value;
        }
    }
}
