/*
 * Wraps a Revit Viewport as an ElementWrapper that also implements IViewport and IStaticViewport.
 * Instance members read or move the placed viewport's box center and report its sheet and view
 * ids. CanAddViewToSheet and Create forward to Revit's static Viewport methods and never touch the
 * wrapped element, so they can be called on an instance built with the parameterless constructor.
 */
using Autodesk.Revit.DB;
using BrineRen.RevitCommon;

namespace BrineRen.Revit
{
    public class ViewportWrapper : ElementWrapper, IViewport, IStaticViewport
    {
        protected new Autodesk.Revit.DB.Viewport _viewport
        {
            // Returns null when the wrapped element is not a Viewport, and members that use it
            // then throw NullReferenceException.
            get => _element as Autodesk.Revit.DB.Viewport;
            set => _element = value;
        }

        public Autodesk.Revit.DB.Viewport WrappedValue => _viewport;

        /// <summary>
        /// Only an ElementWrapper is accepted; the cast throws for any other IElement.
        /// </summary>
        public ViewportWrapper(IElement element) : base(((ElementWrapper) element).WrappedValue)
        {

        }

        public ViewportWrapper(Autodesk.Revit.DB.Element element) : base(element)
        {

        }

        public ViewportWrapper() : base()
        {

        }

        #region Methods
        public IXYZ GetBoxCenter()
        {
            return new XYZWrapper(_viewport.GetBoxCenter());
        }

        public void SetBoxCenter(IXYZ newCenterPoint)
        {
            // The new center must be an XYZWrapper; any other IXYZ makes the cast throw.
            _viewport.SetBoxCenter(((XYZWrapper) newCenterPoint).WrappedValue);
        }

        #endregion

        #region Properties

        /// <summary>
        ///the id of the sheet that owns this viewport
        /// Returns
        ///   -------
        ///   type : <a href="https://www.revitapidocs.com/2022/d2499dfd-8b45-a1c0-2a4f-d3f899845d24.htm">ElementId</a>
        ///   </summary>
        public IElementId SheetId
        {
            get => new ElementIdWrapper(_viewport.SheetId);
        }
        
        /// <summary>
        ///returns the id of the view displayed in this viewport
        /// Returns
        ///   -------
        ///   type : <a href="https://www.revitapidocs.com/2022/d2499dfd-8b45-a1c0-2a4f-d3f899845d24.htm">ElementId</a>
        ///   </summary>
        public IElementId ViewId
        {
            get => new ElementIdWrapper(_viewport.ViewId);
        }
        
#endregion

        #region Support for the Revit 2017 API

        public bool CanAddViewToSheet(IDocument document, IElementId viewSheetId, IElementId viewId)
        {
            return Autodesk.Revit.DB.Viewport.CanAddViewToSheet(((DocumentWrapper)document).WrappedValue, ((ElementIdWrapper)viewSheetId).WrappedValue, ((ElementIdWrapper)viewId).WrappedValue);
        }

        public IViewport Create(IDocument document, IElementId viewSheetId, IElementId viewId, IXYZ point)
        {
            // Every argument must be the matching concrete wrapper type. The newly created Revit
            // viewport comes back in a fresh ViewportWrapper.
            return new ViewportWrapper(Autodesk.Revit.DB.Viewport.Create(((DocumentWrapper)document).WrappedValue, ((ElementIdWrapper)viewSheetId).WrappedValue, ((ElementIdWrapper)viewId).WrappedValue, ((XYZWrapper)point).WrappedValue));
        }

        #endregion
    }
}
