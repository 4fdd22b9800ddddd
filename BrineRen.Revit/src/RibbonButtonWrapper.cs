/*
 * Adds button images and context enabling to the ribbon item wrapper. The button view is a
 * read-only cast of the base item field, so it is null when the wrapped item is not a
 * RibbonButton.
 */
using System.Windows.Media;
using BrineRen.RevitCommon;

namespace BrineRen.Revit
{
    public class RibbonButtonWrapper : RibbonItemWrapper, IRibbonButton
    {
        protected Autodesk.Revit.UI.RibbonButton _ribbonButton { get => _ribbonItem as Autodesk.Revit.UI.RibbonButton; }

        public RibbonButtonWrapper(Autodesk.Revit.UI.RibbonButton ribbonButton) : base(ribbonButton)
        {
        }

        public Autodesk.Revit.UI.RibbonButton WrappedValue => _ribbonButton;

        /// <summary>
        /// This is the small icon, the one UpdateButton sets from its smallImage argument.
        /// LargeImage is set separately.
        /// </summary>
        public ImageSource Image
        {
            get => _ribbonButton.Image;
            set => _ribbonButton.Image = value;
        }

        public bool IsEnabledByContext => _ribbonButton.IsEnabledByContext;

        public ImageSource LargeImage
        {
            get => _ribbonButton.LargeImage;
            set => _ribbonButton.LargeImage = value;
        }
    }
}
