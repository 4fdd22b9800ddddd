/*
 * Holds the Revit data that describes a ribbon item before the item is added to a panel. The name,
 * tooltip, tooltip image and long description are forwarded to that data.
 */
using System.Windows.Media;
using BrineRen.RevitCommon;

namespace BrineRen.Revit
{
    public class RibbonItemDataWrapper : IRibbonItemData
    {
        protected Autodesk.Revit.UI.RibbonItemData _ribbonItemData = null;

        public RibbonItemDataWrapper(Autodesk.Revit.UI.RibbonItemData ribbonItemData)
        {
            _ribbonItemData = ribbonItemData;
        }

        /// <summary>
        /// RibbonPanelWrapper casts each incoming IRibbonItemData to this type and reads this
        /// property. Any other IRibbonItemData implementation therefore cannot be added to a panel.
        /// </summary>
        public Autodesk.Revit.UI.RibbonItemData WrappedValue => _ribbonItemData;

        public string LongDescription
        {
            get => _ribbonItemData.LongDescription;
            set => _ribbonItemData.LongDescription = value;
        }

        public string Name
        {
            get => _ribbonItemData.Name;
            set => _ribbonItemData.Name = value;
        }

        public string ToolTip
        {
            get => _ribbonItemData.ToolTip;
            set => _ribbonItemData.ToolTip = value;
        }

        public ImageSource ToolTipImage
        {
            get => _ribbonItemData.ToolTipImage;
            set => _ribbonItemData.ToolTipImage = value;
        }
    }
}
