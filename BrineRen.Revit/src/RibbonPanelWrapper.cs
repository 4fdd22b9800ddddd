/*
 * Wraps a Revit ribbon panel. Items are added from RibbonItemDataWrapper objects, and whatever
 * Revit creates is returned as RibbonItemWrapper objects. Each call goes straight to the panel and
 * its results are wrapped into fresh lists, so nothing is cached between calls. UpdateButton
 * builds on GetItems to find an item by name and change its text, tooltip and images in place.
 */
using System.Collections.Generic;
using System.Windows.Media;
using BrineRen.RevitCommon;

namespace BrineRen.Revit
{
    public class RibbonPanelWrapper : IRibbonPanel
    {
        protected Autodesk.Revit.UI.RibbonPanel _ribbonPanel;

        public RibbonPanelWrapper(Autodesk.Revit.UI.RibbonPanel ribbonPanel)
        {
            _ribbonPanel = ribbonPanel;
        }

        public Autodesk.Revit.UI.RibbonPanel WrappedValue => _ribbonPanel;

        /// <summary>
        /// The item must be a RibbonItemDataWrapper. For any other type the as-cast yields null,
        /// and reading WrappedValue then throws NullReferenceException.
        /// </summary>
        public IRibbonItem AddItem(IRibbonItemData item)
        {
            var ribbonitemdata = (item as RibbonItemDataWrapper).WrappedValue;
            return new RibbonItemWrapper(_ribbonPanel.AddItem(ribbonitemdata));
        }

        public void AddSeparator()
        {
            _ribbonPanel.AddSeparator();
        }

        public void AddSlideOut()
        {
            _ribbonPanel.AddSlideOut();
        }

        /// <summary>
        /// Both data objects must be RibbonItemDataWrapper instances. Revit's returned list is
        /// copied in the same order into new wrappers.
        /// </summary>
        public IList<IRibbonItem> AddStackedItems(IRibbonItemData item1, IRibbonItemData item2)
        {
            var item1Wrapped = (item1 as RibbonItemDataWrapper).WrappedValue;
            var item2Wrapped = (item2 as RibbonItemDataWrapper).WrappedValue;
            var retvalList = _ribbonPanel.AddStackedItems(item1Wrapped, item2Wrapped);
            var retValWrapped = new List<IRibbonItem>();
            foreach (var ribbonItem in retvalList)
            {
                retValWrapped.Add(new RibbonItemWrapper(ribbonItem));
            }
            return retValWrapped;
        }

        /// <summary>
        /// The three-item form of the stack follows the same casting rule and makes the same
        /// order-preserving copy.
        /// </summary>
        public IList<IRibbonItem> AddStackedItems(IRibbonItemData item1, IRibbonItemData item2, IRibbonItemData item3)
        {
            var item1Wrapped = (item1 as RibbonItemDataWrapper).WrappedValue;
            var item2Wrapped = (item2 as RibbonItemDataWrapper).WrappedValue;
            var item3Wrapped = (item3 as RibbonItemDataWrapper).WrappedValue;
            var retvalList = _ribbonPanel.AddStackedItems(item1Wrapped, item2Wrapped, item3Wrapped);
            var retValWrapped = new List<IRibbonItem>();
            foreach (var ribbonItem in retvalList)
            {
                retValWrapped.Add(new RibbonItemWrapper(ribbonItem));
            }
            return retValWrapped;
        }

        /// <summary>
        /// Every item is wrapped as a plain RibbonItemWrapper, even buttons. Callers who need
        /// button members must cast WrappedValue themselves.
        /// </summary>
        public IList<IRibbonItem> GetItems()
        {
            var items = _ribbonPanel.GetItems();
            var retvalList = new List<IRibbonItem>();
            foreach (var item in items)
            {
                retvalList.Add(new RibbonItemWrapper(item));
            }
            return retvalList;
        }

        public bool Enabled
        {
            get => _ribbonPanel.Enabled;
            set => _ribbonPanel.Enabled = value;
        }

        public string Name
        {
            get => _ribbonPanel.Name;
            set => _ribbonPanel.Name = value;
        }

        public string Title
        {
            get => _ribbonPanel.Title;
            set => _ribbonPanel.Title = value;
        }

        public bool Visible
        {
            get => _ribbonPanel.Visible;
            set => _ribbonPanel.Visible = value;
        }

        /// <summary>
        /// Finds the first panel item whose Name equals btnName, using ordinal, case-sensitive
        /// string equality, and applies only the arguments that were given. It returns true once a
        /// match is found, even if nothing changed, and false when no item matches. Example:
        /// UpdateButton("Sync", toolTip: "Run") changes only the tooltip of the item named Sync.
        /// </summary>
        public bool UpdateButton(string btnName, string text = null, string toolTip = null, ImageSource largeImage = null, ImageSource smallImage = null)
        {
            foreach (var btn in GetItems())
            {
                if ((btn as RibbonItemWrapper).WrappedValue.Name == btnName)
                {
                    // Null, empty or whitespace text and tooltips are skipped, so this method
                    // cannot clear them.
                    if (!string.IsNullOrWhiteSpace(text))
                    {
                        (btn as RibbonItemWrapper).WrappedValue.ItemText = text;
                    }
                    if (!string.IsNullOrWhiteSpace(toolTip))
                    {
                        (btn as RibbonItemWrapper).WrappedValue.ToolTip = toolTip;
                    }
                    // Images apply only when the item really is a RibbonButton. For other item
                    // kinds they are ignored, and true is still returned.
                    if (largeImage != null && (btn as RibbonItemWrapper).WrappedValue is Autodesk.Revit.UI.RibbonButton largeButton)
                    {
                        largeButton.LargeImage = largeImage;
                    }
                    if (smallImage != null && (btn as RibbonItemWrapper).WrappedValue is Autodesk.Revit.UI.RibbonButton smallButton)
                    {
                        smallButton.Image = smallImage;
                    }
                    // The search stops at the first match, so later items with the same name are
                    // left untouched.
                    return true;
                }
            }
            return false;
        }
    }
}
