/*
 * Wraps a Revit CompoundStructure as ICompoundStructure. Its layers become
 * CompoundStructureLayerWrapper objects, and its wrapping and end-cap settings become integers.
 */
using Autodesk.Revit.DB;
using System.Collections.Generic;
using System.Linq;
using BrineRen.RevitCommon;
using BrineRen.RevitCommon.Enums;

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
            // Each call builds a new list in the order Revit returns the layers. List positions
            // therefore match the layer indices taken by ParticipatesInWrapping and IsCoreLayer.
            _structure.GetLayers().ToList().ForEach(l => layers.Add(new CompoundStructureLayerWrapper(l)));
            return layers;
        }

        /// <summary>
        /// p is a layer index and is passed to Revit unchanged.
        /// </summary>
        public bool ParticipatesInWrapping(int p)
        {
            return _structure.ParticipatesInWrapping(p);
        }

        public bool IsCoreLayer(int p)
        {
            return _structure.IsCoreLayer(p);
        }

        public int OpeningWrapping
        {
            get { return (int)_structure.OpeningWrapping; }
        }

        public int EndCap
        {
            get { return (int)_structure.EndCap; }
        }
    }
}
