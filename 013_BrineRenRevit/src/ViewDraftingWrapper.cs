/*
 * Gives drafting views a typed wrapper on top of ViewWrapper, exposing the underlying Revit
 * ViewDrafting through WrappedValue.
 */
using BrineRen.RevitCommon;
using Autodesk.Revit.DB;

namespace BrineRen.Revit
{
    public class ViewDraftingWrapper : ViewWrapper, IViewDrafting
    {
        protected new ViewDrafting _viewDrafting
        {
            // The as cast yields null when the stored view is not a ViewDrafting, so the element
            // given to the Element constructor decides whether WrappedValue is usable.
            get { return _view as ViewDrafting; }
            set { _view = value; }
        }

        #region Constructor

        public ViewDraftingWrapper(IElement element)
            : base(((Element)((ViewWrapper)element).WrappedValue)) { }

        public ViewDraftingWrapper(Element element) 
            : base(element){ }

        #endregion

        #region Properties

        public ViewDrafting WrappedValue
        {
            get
            {
                return _viewDrafting;
            }
        }

        #endregion
    }
}
