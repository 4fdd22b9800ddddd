/*
 * Read-only view of one layer in a Revit compound structure, exposing its id, function, material
 * and width. Enum values are turned into plain integers.
 */
using Autodesk.Revit.DB;
using BrineRen.RevitCommon;
using BrineRen.RevitCommon.Enums;

namespace BrineRen.Revit
{
    public class CompoundStructureLayerWrapper : ICompoundStructureLayer
    {
        private Autodesk.Revit.DB.CompoundStructureLayer _layer;
        public CompoundStructureLayerWrapper(Autodesk.Revit.DB.CompoundStructureLayer layer)
        {
            _layer = layer;
        }

        public int LayerId
        {
            get { return _layer.LayerId; }
        }

        public int Function
        {
            // The integer is the Revit enum's numeric value, unchanged.
            get { return (int)_layer.Function; }
        }

        public IElementId MaterialId
        {
            get
            {
                // A layer with no material gives a wrapper built from the integer -1, instead of
                // one wrapping Revit's invalid id object.
                if (_layer.MaterialId == Autodesk.Revit.DB.ElementId.InvalidElementId)
                {
                    return new ElementIdWrapper(-1);
                }else return new ElementIdWrapper(_layer.MaterialId);
            }
        }

        public double Width
        {
            get { return _layer.Width; }
        }
    }
}
