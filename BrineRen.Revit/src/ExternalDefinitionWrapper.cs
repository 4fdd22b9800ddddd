/*
 * Exposes a Revit ExternalDefinition through IExternalDefinition on top of DefinitionWrapper,
 * reading Visible and GUID from it.
 */
using System;
using Autodesk.Revit.DB;
using BrineRen.RevitCommon;

namespace BrineRen.Revit
{
    public class ExternalDefinitionWrapper : DefinitionWrapper, IExternalDefinition
    {
        /// <summary>
        /// Derived from the base class's _definition on each access, and null if that definition is
        /// not an ExternalDefinition.
        /// </summary>
        private ExternalDefinition _externalDefinition => _definition as ExternalDefinition;

        public ExternalDefinitionWrapper(ExternalDefinition externalDefinition) : base(externalDefinition)
        {
        }

        public bool Visible => _externalDefinition.Visible;

        public Guid GUID => _externalDefinition.GUID;

        public ExternalDefinition WrappedValue => _externalDefinition;
    }
}
