/*
 * Wraps a Revit CompoundStructure, giving its layers as CompoundStructureLayerWrapper objects and
 * passing layer index queries through. Enum settings come back as integers.
 */
using Autodesk.Revit.DB;
using System.Linq;
using BrineRen.RevitCommon;
using System.Collections.Generic;

namespace BrineRen.Revit
{
    public class CompoundStructureWrapper : ICompoundStructure
    {
        private Autodesk.Revit.DB.CompoundStructure _structure;
        public CompoundStructureWrapper(Autodesk.Revit.DB.CompoundStructure structure)
        {
            _structure = structure;
        }

        public List<ICompoundStructureLayer> GetLayers()
        {
            var layers = new List<ICompoundStructureLayer>();
            // Builds a new list on each call, one wrapper per layer, in the order Revit returns
            // them; the index of a layer here is the p expected by ParticipatesInWrapping and
            // IsCoreLayer.
            _structure.GetLayers().ToList().ForEach(l => layers.Add(new CompoundStructureLayerWrapper(l)));
            return layers;
        }

        public bool ParticipatesInWrapping(int p)
        {
            // p goes to Revit unchanged; range checks are Revit's.
            return _structure.ParticipatesInWrapping(p);
        }

        public bool IsCoreLayer(int p)
        {
            return _structure.IsCoreLayer(p);
        }

        /// <summary>
        /// OpeningWrapping and EndCap are the integer values of Revit's enums.
        /// </summary>
        public int OpeningWrapping => (int)_structure.OpeningWrapping;

        public int EndCap => (int)_structure.EndCap;
    }
}
