using BrineRen.RevitCommon;

namespace BrineRen.RevitToolbar.Helpers
{
    public static class ViewSwitcher
    {
        /// <summary>
        /// Makes the document active again and shows the given view in it.
        /// </summary>
        public static void SwitchViews(IRevitFactory revit, IUIApplication uiApp, IDocument doc, IView view)
        {
            var uiDoc = uiApp.OpenAndActivateDocument(doc.PathName);
            if (view != null && !view.IsNull)
            {
                uiDoc.ActiveView = view;
            }
        }
    }
}
