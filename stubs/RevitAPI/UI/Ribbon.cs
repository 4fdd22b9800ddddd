// Stand-in for the Revit API (host program, not rebuilt): ribbon panels, buttons and their
// creation data. Panels keep their items in memory so a host runner can find a button by name and
// press it (see UIApplication.PressButton). Images are kept in object fields so that the classes
// load where WPF is missing (Mono); only touching an image needs WPF.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Media;

namespace Autodesk.Revit.UI
{
    public enum RibbonItemType { PushButton = 0, PulldownButton = 1, SplitButton = 2 }

    /// <summary>
    /// Only Url is defined in this stub, while Revit's ContextualHelpType also names other kinds of
    /// help target.
    /// </summary>
    public enum ContextualHelpType { Url = 2 }

    public partial class ContextualHelp
    {
        public ContextualHelp(ContextualHelpType helpType, string helpPath) { HelpType = helpType; HelpPath = helpPath; }
        public ContextualHelpType HelpType { get; set; }
        public string HelpPath { get; set; }
        public string HelpTopicUrl { get; set; }
        /// <summary>
        /// Launch only writes the help path to the console here, where Revit opens the help.
        /// </summary>
        public void Launch() => Console.WriteLine("[Help] " + HelpPath);
    }

    public abstract partial class RibbonItemData
    {
        protected RibbonItemData(string name) { Name = name; }
        public string Name { get; set; }
        public string ToolTip { get; set; }
        internal object _tooltipimage;
        public ImageSource ToolTipImage { get => (ImageSource)_tooltipimage; set => _tooltipimage = value; }
        public string LongDescription { get; set; }
    }

    public abstract partial class ButtonData : RibbonItemData
    {
        protected ButtonData(string name, string text) : base(name) { Text = text; }
        public string Text { get; set; }
        internal object _image, _largeimage;
        public ImageSource Image { get => (ImageSource)_image; set => _image = value; }
        public ImageSource LargeImage { get => (ImageSource)_largeimage; set => _largeimage = value; }
    }

    public partial class PushButtonData : ButtonData
    {
        public PushButtonData(string name, string text, string assemblyName, string className) : base(name, text) { AssemblyName = assemblyName; ClassName = className; }
        public string AssemblyName { get; set; }
        public string ClassName { get; set; }
        public string AvailabilityClassName { get; set; }
    }

    public partial class PulldownButtonData : ButtonData
    {
        public PulldownButtonData(string name, string text) : base(name, text) { }
    }

    public partial class SplitButtonData : PulldownButtonData
    {
        public SplitButtonData(string name, string text) : base(name, text) { }
    }

    public partial class RibbonItem
    {
        private ContextualHelp _help;

        internal RibbonItem(RibbonItemData data, RibbonItemType type)
        {
            Name = data.Name;
            ItemType = type;
            ToolTip = data.ToolTip;
            _tooltipimage = data._tooltipimage;
            LongDescription = data.LongDescription;
        }

        public string Name { get; }
        public RibbonItemType ItemType { get; }
        public bool Enabled { get; set; } = true;
        public bool Visible { get; set; } = true;
        public string ItemText { get; set; }
        public string ToolTip { get; set; }
        internal object _tooltipimage;
        public ImageSource ToolTipImage { get => (ImageSource)_tooltipimage; set => _tooltipimage = value; }
        public string LongDescription { get; set; }
        public void SetContextualHelp(ContextualHelp help) => _help = help;

        internal static RibbonItem Create(RibbonItemData data)
        {
            switch (data)
            {
                case PushButtonData p: return new PushButton(p);
                case SplitButtonData s: return new SplitButton(s);
                case PulldownButtonData d: return new PulldownButton(d, RibbonItemType.PulldownButton);
                default: throw new ArgumentException("Unsupported ribbon item data");
            }
        }
    }

    public partial class RibbonButton : RibbonItem
    {
        internal RibbonButton(ButtonData data, RibbonItemType type) : base(data, type)
        {
            ItemText = data.Text;
            _image = data._image;
            _largeimage = data._largeimage;
        }

        internal object _image, _largeimage;
        public ImageSource Image { get => (ImageSource)_image; set => _image = value; }
        public ImageSource LargeImage { get => (ImageSource)_largeimage; set => _largeimage = value; }
        /// <summary>
        /// In this stub the value just mirrors Enabled, while in Revit it reflects whether the
        /// button's availability class allows the command in the current context.
        /// </summary>
        public bool IsEnabledByContext => Enabled;
    }

    public partial class PushButton : RibbonButton
    {
        internal PushButton(PushButtonData data) : base(data, RibbonItemType.PushButton)
        {
            AssemblyName = data.AssemblyName;
            ClassName = data.ClassName;
            AvailabilityClassName = data.AvailabilityClassName;
        }

        public string AssemblyName { get; set; }
        public string ClassName { get; set; }
        public string AvailabilityClassName { get; set; }
    }

    public partial class PulldownButton : RibbonButton
    {
        private readonly List<PushButton> _items = new List<PushButton>();

        internal PulldownButton(PulldownButtonData data, RibbonItemType type) : base(data, type) { }

        public virtual PushButton AddPushButton(PushButtonData buttonData)
        {
            if (_items.Any(i => i.Name == buttonData.Name)) throw new ArgumentException("Button exists: " + buttonData.Name);
            var b = new PushButton(buttonData);
            _items.Add(b);
            return b;
        }

        public void AddSeparator() { }
        public IList<PushButton> GetItems() => _items.ToList();
    }

    public partial class SplitButton : PulldownButton
    {
        private PushButton _current;

        internal SplitButton(SplitButtonData data) : base(data, RibbonItemType.SplitButton) { }

        /// <summary>
        /// Nothing reads this flag here, so it changes nothing, while in Revit it decides whether
        /// the split button shows the last item pressed.
        /// </summary>
        public bool IsSynchronizedWithCurrentItem { get; set; } = true;

        public PushButton CurrentButton
        {
            get => _current ?? GetItems().FirstOrDefault();
            set => _current = value;
        }
    }

    public partial class RibbonPanel
    {
        private readonly List<RibbonItem> _items = new List<RibbonItem>();

        internal RibbonPanel(string name) { Name = name; Title = name; }

        public string Name { get; set; }
        public string Title { get; set; }
        public bool Enabled { get; set; } = true;
        public bool Visible { get; set; } = true;

        public RibbonItem AddItem(RibbonItemData itemData)
        {
            if (_items.Any(i => i.Name == itemData.Name)) throw new ArgumentException("Item exists: " + itemData.Name);
            var item = RibbonItem.Create(itemData);
            _items.Add(item);
            return item;
        }

        public IList<RibbonItem> AddStackedItems(RibbonItemData item1, RibbonItemData item2) => new List<RibbonItem> { AddItem(item1), AddItem(item2) };
        public IList<RibbonItem> AddStackedItems(RibbonItemData item1, RibbonItemData item2, RibbonItemData item3) => new List<RibbonItem> { AddItem(item1), AddItem(item2), AddItem(item3) };
        /// <summary>
        /// Adds nothing in this stub, where Revit draws a separator between panel items.
        /// </summary>
        public void AddSeparator() { }
        /// <summary>
        /// Adds nothing here, where Revit starts the panel's slide-out area for the items added
        /// after it.
        /// </summary>
        public void AddSlideOut() { }
        public IList<RibbonItem> GetItems() => _items.ToList();
    }
}
