/*
 * Adapts a Revit InternalDefinition to IInternalDefinition, reading it through a typed view of
 * DefinitionWrapper's stored definition. Results are rewrapped as common types, and arguments are
 * unwrapped with direct casts that throw InvalidCastException for other implementations.
 */
using System.Collections.Generic;
using System.Linq;
using BrineRen.RevitCommon;

namespace BrineRen.Revit
{
    public class InternalDefinitionWrapper : DefinitionWrapper, BrineRen.RevitCommon.IInternalDefinition
    {
        public InternalDefinitionWrapper(global::Autodesk.Revit.DB.InternalDefinition internalDefinition) : base(internalDefinition)
        {

        }

        /// <summary>
        /// Null whenever the base definition is not an InternalDefinition, which makes every member
        /// below throw NullReferenceException.
        /// </summary>
        private global::Autodesk.Revit.DB.InternalDefinition _internalDefinition
        {
            get
            {
                return _definition as global::Autodesk.Revit.DB.InternalDefinition;
            }
        }

        public global::Autodesk.Revit.DB.InternalDefinition WrappedValue => _internalDefinition;
        public BrineRen.RevitCommon.BuiltInParameter BuiltInParameter => (BrineRen.RevitCommon.BuiltInParameter)_internalDefinition.BuiltInParameter;
        /// <summary>
        /// Creates a new ElementIdWrapper on each read, so two reads return different objects.
        /// </summary>
        public RevitCommon.IElementId Id => new ElementIdWrapper(_internalDefinition.Id);
        public bool VariesAcrossGroups => _internalDefinition.VariesAcrossGroups;
        public bool Visible => _internalDefinition.Visible;

        public RevitCommon.IForgeTypeId GetParameterTypeId()
        {
            // When the built-in parameter enum casts to -1, the method returns a wrapper built
            // from an empty string and never calls Revit's GetParameterTypeId.
            if ((int)_internalDefinition.BuiltInParameter == -1) return new ForgeTypeIdWrapper("");
            return new ForgeTypeIdWrapper(_internalDefinition.GetParameterTypeId());
        }

        public void SetGroupTypeId(RevitCommon.IForgeTypeId id)
        {
            _internalDefinition.SetGroupTypeId(((ForgeTypeIdWrapper)id).WrappedValue);
        }

        public ICollection<IElementId> SetAllowVaryBetweenGroups(IDocument doc, bool allow)
        {
            // Forwards to Revit and copies each returned ElementId into a new ElementIdWrapper
            // inside a fresh list.
            return _internalDefinition.SetAllowVaryBetweenGroups(((DocumentWrapper)doc).WrappedValue, allow).Select(x => (IElementId)new ElementIdWrapper(x)).ToList();
        }
    }
}
