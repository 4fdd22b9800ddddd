/*
 * Wraps a Revit InternalDefinition held by DefinitionWrapper, converting its built-in parameter,
 * its id and the id collections Revit returns into BrineRen types.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BrineRen.RevitCommon;
using BrineRen.RevitCommon.Helpers;

namespace BrineRen.Revit
{
    public class InternalDefinitionWrapper : DefinitionWrapper, IInternalDefinition
    {
        public InternalDefinitionWrapper(Autodesk.Revit.DB.InternalDefinition internalDefinition) : base(internalDefinition)
        {
        }

        private Autodesk.Revit.DB.InternalDefinition _internalDefinition => _definition as Autodesk.Revit.DB.InternalDefinition;

        public Autodesk.Revit.DB.InternalDefinition WrappedValue => _internalDefinition;

        public BuiltInParameter BuiltInParameter => (BuiltInParameter)_internalDefinition.BuiltInParameter;

        public IElementId Id => new ElementIdWrapper(_internalDefinition.Id);

        public bool VariesAcrossGroups => _internalDefinition.VariesAcrossGroups;

        public bool Visible => _internalDefinition.Visible;

        public IForgeTypeId GetParameterTypeId()
        {
            // A definition with no built-in parameter (INVALID) gets an id built from an empty
            // string. Any other definition is mapped from the BrineRen BuiltInParameter through
            // UnitsHelper.
            if (_internalDefinition.BuiltInParameter == Autodesk.Revit.DB.BuiltInParameter.INVALID) return new ForgeTypeIdWrapper("");
            else return new ForgeTypeIdWrapper(UnitsHelper.BuiltInParameterToParameter(BuiltInParameter));
        }

        public void SetGroupTypeId(IForgeTypeId id)
        {
            // Always throws, so group type ids cannot be set through this wrapper.
            throw new NotImplementedException("Not supported before Revit 2022");
        }

        public ICollection<IElementId> SetAllowVaryBetweenGroups(IDocument doc, bool allow)
        {
            // The document must be a DocumentWrapper, or the cast throws. Each id Revit returns is
            // wrapped and placed into a new list.
            return _internalDefinition.SetAllowVaryBetweenGroups(((DocumentWrapper)doc).WrappedValue, allow)
                .Select(x => new ElementIdWrapper(x) as IElementId).ToList();
        }
    }
}
