/*
 * Puts a Revit GraphicsStyle behind IGraphicsStyle. The IElement constructor must receive an
 * ElementWrapper, whose Revit element it unwraps. The IElement and plain Element constructors
 * accept any element type, and _graphicsStyle then uses "as", yielding null for non-styles.
 * Members reading it would then throw.
 */
using BrineRen.RevitCommon;
using BrineRen.RevitCommon.Enums;

namespace BrineRen.Revit
{
    public class GraphicsStyleWrapper : ElementWrapper, IGraphicsStyle
    {
        public GraphicsStyleWrapper(Autodesk.Revit.DB.GraphicsStyle element) : base((Autodesk.Revit.DB.Element)element) { }
        public GraphicsStyleWrapper(IElement element) : base(((ElementWrapper)element).WrappedValue) { }
        public GraphicsStyleWrapper(Autodesk.Revit.DB.Element element) : base(element) { }

        protected Autodesk.Revit.DB.GraphicsStyle _graphicsStyle 
        { 
            get => _element as Autodesk.Revit.DB.GraphicsStyle; 
            set => _element = value; 
        }

        public Autodesk.Revit.DB.GraphicsStyle WrappedValue
        { 
            get => _graphicsStyle;
        }

        /// <summary>
        /// The style type is cast by numeric value to the common enum.
        /// </summary>
        public GraphicsStyleType GraphicsStyleType => (BrineRen.RevitCommon.Enums.GraphicsStyleType)_graphicsStyle.GraphicsStyleType;

        public ICategory GraphicsStyleCategory => new CategoryWrapper(_graphicsStyle.GraphicsStyleCategory);
    }
}
