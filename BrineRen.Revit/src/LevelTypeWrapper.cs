/*
 * Wraps a Revit LevelType. _levelType reads and writes the same field that
 * LineAndTextAttrSymbolWrapper uses, cast to LevelType, and WrappedValue returns it.
 */
using BrineRen.RevitCommon;

namespace BrineRen.Revit
{
    public class LevelTypeWrapper : LineAndTextAttrSymbolWrapper, ILevelType
    {
        protected Autodesk.Revit.DB.LevelType _levelType
        {
            get
            {
                // Yields null if the stored symbol is not a LevelType.
                return _lineAndTextAttrSymbol as Autodesk.Revit.DB.LevelType;
            }
            set
            {
                _lineAndTextAttrSymbol = value;
            }
        }

        public LevelTypeWrapper(Autodesk.Revit.DB.LevelType levelType) : base(levelType)
        {
        }
        public Autodesk.Revit.DB.LevelType WrappedValue { get { return _levelType; } }
    }
}
