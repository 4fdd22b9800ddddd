/*
 * Wraps a Revit ViewDrafting on top of ViewWrapper, adding only a typed view accessor and
 * constructors.
 */
using BrineRen.RevitCommon;
using RevitAPI = Autodesk.Revit.DB;

namespace BrineRen.Revit
{
    public class ViewDraftingWrapper: ViewWrapper, IViewDrafting
    {
        protected new RevitAPI.ViewDrafting _viewDrafting
        {
            // Uses `as` on the base view field, so a non-drafting view gives null here.
            get => _view as RevitAPI.ViewDrafting;
            set => _view = value;
        }

        /// <summary>
        /// The element must be a ViewWrapper; its Revit object is unwrapped and passed to the base.
        /// </summary>
        public ViewDraftingWrapper(IElement element) : base(((ViewWrapper)element).WrappedValue)
        {
        }

        public ViewDraftingWrapper(RevitAPI.Element element) : base(element)
        {
        }

        public new RevitAPI.ViewDrafting WrappedValue =>
            _viewDrafting;
    }
}
