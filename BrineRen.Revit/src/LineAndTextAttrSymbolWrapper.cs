/*
 * Wraps a Revit LineAndTextAttrSymbol in ElementTypeWrapper's element-type field. Subclasses such
 * as LevelTypeWrapper narrow that same field further.
 */
using BrineRen.RevitCommon;

namespace BrineRen.Revit
{
    public class LineAndTextAttrSymbolWrapper : ElementTypeWrapper, ILineAndTextAttrSymbol
    {
        protected Autodesk.Revit.DB.LineAndTextAttrSymbol _lineAndTextAttrSymbol
        {
            get
            {
                // Returns null when the stored element type is not a LineAndTextAttrSymbol, since
                // the cast uses 'as'.
                return _elementType as Autodesk.Revit.DB.LineAndTextAttrSymbol;
            }
            set
            {
                _elementType = value;
            }
        }

        public LineAndTextAttrSymbolWrapper(Autodesk.Revit.DB.LineAndTextAttrSymbol latas) : base(latas)
        {
        }
        public Autodesk.Revit.DB.LineAndTextAttrSymbol WrappedValue
        {
            get
            {
                return _lineAndTextAttrSymbol;
            }
        }
    }
}
