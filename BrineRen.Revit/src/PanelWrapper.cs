namespace BrineRen.Revit
{
    using Autodesk.Revit.UI;
    using RevitCommon;
    using System.Windows.Media;

    /// <summary>   A panel wrapper. </summary>
    public class PanelWrapper : RibbonPanelWrapper, IPanel
    {
        /// <summary>   Constructor. </summary>
        ///
        /// <param name="ribbonPanel">  The ribbon panel. </param>
        public PanelWrapper(RibbonPanel ribbonPanel) : base(ribbonPanel) { }

        /// <summary>   Adds a button. </summary>
        ///
        /// <param name="name">                 The name. </param>
        /// <param name="text">                 The text. </param>
        /// <param name="assemblyName">         Name of the assembly. </param>
        /// <param name="className">            Name of the class. </param>
        /// <param name="availabilityClassName"> Name of the availability class. </param>
        /// <param name="toolTip">              The tool tip. </param>
        /// <param name="largeImage">           The large image. </param>
        /// <param name="helpUrl">              URL of the help. </param>
        /// <param name="smallImage">           The small image. </param>
        ///
        /// <returns>   The new button. </returns>
        public IPushButton AddButton(string name, string text, string assemblyName, string className, string availabilityClassName, string toolTip, ImageSource largeImage, string helpUrl = null, ImageSource smallImage = null)
        {
            // The class name and availability class name are resolved from the given assembly when
            // the button is used.
            PushButtonData item = new PushButtonData(name, text, assemblyName, className)
            {
                AvailabilityClassName = availabilityClassName
            };

            // If the panel returns no push button, the next line throws.
            var pushButton = _ribbonPanel.AddItem(item) as PushButton;
            pushButton.ToolTip = toolTip;
            pushButton.LargeImage = largeImage;
            // A null small image is passed through, leaving the button without a small image.
            pushButton.Image = smallImage;

            // Contextual help is set only when a link is given.
            if (helpUrl != null)
            {
                pushButton.SetContextualHelp(new ContextualHelp(ContextualHelpType.Url, helpUrl));
            }

            return new PushButtonWrapper(pushButton);
        }

        /// <summary>   Adds a button. </summary>
        ///
        /// <param name="name">         The name. </param>
        /// <param name="text">         The text. </param>
        /// <param name="toolTip">      The tool tip. </param>
        /// <param name="largeImage">   The large image. </param>
        /// <param name="helpUrl">      URL of the help. </param>
        /// <param name="smallImage">   The small image. </param>
        ///
        /// <returns>   The new button. </returns>
        public ISplitButton AddButton(string name, string text, string toolTip, ImageSource largeImage, string helpUrl = null, ImageSource smallImage = null)
        {
            // Split buttons take only a name and text; no command class is tied to them here.
            var item = new SplitButtonData(name, text);

            // If the panel returns no split button, the next line throws.
            var pushButton = _ribbonPanel.AddItem(item) as SplitButton;
            pushButton.ToolTip = toolTip;
            pushButton.LargeImage = largeImage;
            pushButton.Image = smallImage;

            if (helpUrl != null)
            {
                pushButton.SetContextualHelp(new ContextualHelp(ContextualHelpType.Url, helpUrl));
            }

            return new SplitButtonWrapper(pushButton);
        }
    }
}
