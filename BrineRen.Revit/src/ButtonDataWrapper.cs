/*
 * Gives IButtonData access to a Revit ButtonData held in the base ribbon-item wrapper, passing
 * image and text reads and writes straight through.
 */
using Autodesk.Revit.UI;
using System.Windows.Media;
using BrineRen.RevitCommon;

namespace BrineRen.Revit
{
    public class ButtonDataWrapper : RibbonItemDataWrapper, IButtonData
    {
        /// <summary>
        /// Typed view of the base field; the constructor only accepts a ButtonData, so the as-cast
        /// succeeds for objects built here.
        /// </summary>
        protected ButtonData _buttonData => _ribbonItemData as ButtonData;

        public ButtonDataWrapper(ButtonData buttonData) : base(buttonData)
        {
        }

        public ButtonData WrappedValue => _buttonData;

        public ImageSource Image { get => _buttonData.Image; set => _buttonData.Image = value; }
        public ImageSource LargeImage { get => _buttonData.LargeImage; set => _buttonData.LargeImage = value; }
        public string Text { get => _buttonData.Text; set => _buttonData.Text = value; }
    }
}
