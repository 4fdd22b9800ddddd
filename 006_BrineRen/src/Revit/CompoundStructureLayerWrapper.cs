/*
 * Wraps one layer of a Revit compound structure, exposing its id, function, material and width in
 * plain values.
 */
using BrineRen.RevitCommon;

namespace BrineRen.Revit
{
    public class CompoundStructureLayerWrapper : ICompoundStructureLayer
    {
        private Autodesk.Revit.DB.CompoundStructureLayer _layer;
        public CompoundStructureLayerWrapper(Autodesk.Revit.DB.CompoundStructureLayer layer)
        {
            _layer = layer;
        }

        public int LayerId => _layer.LayerId;

        /// <summary>
        /// The Revit enum is returned as its integer value, so callers compare against numbers.
        /// </summary>
        public int Function => (int)_layer.Function;

        public IElementId MaterialId
        {
            get
            {
                // An invalid material id is returned as a wrapper built from the integer -1 rather
                // than from the Revit id object.
                if(_layer.MaterialId == Autodesk.Revit.DB.ElementId.InvalidElementId)
                {
                    return new ElementIdWrapper(-1);
                }
                return new ElementIdWrapper(_layer.MaterialId);
            }
        }

        public double Width => _layer.Width;
    }
}
