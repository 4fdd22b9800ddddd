/*
 * Wraps a Revit Viewport on top of ElementWrapper, exposing its box center and sheet and view ids.
 * It also implements IStaticViewport, offering CanAddViewToSheet and Create as instance methods
 * that call Revit's static Viewport methods. Those two use no instance state, so they work on an
 * instance made by the parameterless constructor. Arguments are unwrapped from their concrete
 * wrappers, and results are wrapped anew.
 */
using BrineRen.RevitCommon;
using RevitAPI = Autodesk.Revit.DB;

namespace BrineRen.Revit
{
    public class ViewportWrapper : ElementWrapper, IViewport, IStaticViewport
    {
        /// <summary>
        /// Reads the base element with `as`, so a non-viewport element gives null and instance
        /// members then throw.
        /// </summary>
        protected new RevitAPI.Viewport _viewport { get => _element as RevitAPI.Viewport; set => _element = value; }

        public new RevitAPI.Viewport WrappedValue =>
            _viewport;

        /// <summary>
        /// The element must be an ElementWrapper; its Revit object is unwrapped and passed to the
        /// base.
        /// </summary>
        public ViewportWrapper(IElement element) : base(((ElementWrapper)element).WrappedValue)
        {
        }

        public ViewportWrapper(RevitAPI.Element element) : base(element)
        {

        }

        public ViewportWrapper() : base()
        {

        }

        public IXYZ GetBoxCenter()=> new XYZWrapper(_viewport.GetBoxCenter());
        /// <summary>
        /// The point must be an XYZWrapper or the cast throws.
        /// </summary>
        public void SetBoxCenter(IXYZ newCenterPoint) =>_viewport.SetBoxCenter(((XYZWrapper)newCenterPoint).WrappedValue);
        public IElementId SheetId => new ElementIdWrapper(_viewport.SheetId);
        public IElementId ViewId => new ElementIdWrapper(_viewport.ViewId);        
        
        /// <summary>
        /// Each argument must be the matching concrete wrapper; the result comes straight from
        /// Revit's check.
        /// </summary>
        public bool CanAddViewToSheet(IDocument document, IElementId viewSheetId, IElementId viewId) =>
            RevitAPI.Viewport.CanAddViewToSheet(((DocumentWrapper)document).WrappedValue, ((ElementIdWrapper)viewSheetId).WrappedValue, ((ElementIdWrapper)viewId).WrappedValue);
        
        /// <summary>
        /// Returns a new wrapper around the viewport Revit creates, independent of this instance's
        /// own element.
        /// </summary>
        public IViewport Create(IDocument document, IElementId viewSheetId, IElementId viewId, IXYZ point) =>
            new ViewportWrapper(RevitAPI.Viewport.Create(((DocumentWrapper)document).WrappedValue, ((ElementIdWrapper)viewSheetId).WrappedValue, ((ElementIdWrapper)viewId).WrappedValue, ((XYZWrapper)point).WrappedValue));

    }
}
