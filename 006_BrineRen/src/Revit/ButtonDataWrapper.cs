/*
 * Wraps a Revit ribbon ButtonData on top of RibbonItemDataWrapper, passing image and text reads
 * and writes straight to it.
 */
using BrineRen.RevitCommon;

namespace BrineRen.Revit
{
    public class ButtonDataWrapper : RibbonItemDataWrapper, IButtonData
    {
        /// <summary>
        /// Read-only typed view of the base _ribbonItemData field; the constructor passes the
        /// ButtonData into it.
        /// </summary>
        protected Autodesk.Revit.UI.ButtonData _buttonData { get { return _ribbonItemData as Autodesk.Revit.UI.ButtonData; } }

        public ButtonDataWrapper(Autodesk.Revit.UI.ButtonData buttonData): base(buttonData)
        {
        }

        /// <summary>
        /// Writes go directly to the Revit button data; nothing is kept in the wrapper.
        /// </summary>
        public System.Windows.Media.ImageSource Image { get => _buttonData.Image; set => _buttonData.Image = value; }
        public System.Windows.Media.ImageSource LargeImage { get => _buttonData.LargeImage; set => _buttonData.LargeImage = value; }
        public string Text { get => _buttonData.Text; set => _buttonData.Text = value; }

        public new Autodesk.Revit.UI.ButtonData WrappedValue => _buttonData;
    }
}
