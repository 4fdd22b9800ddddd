/*
 * Adapts Revit's extensible-storage field builder, forwarding queries and returning this from each
 * setter so calls can be chained.
 */
using System;
using BrineRen.RevitCommon;
using BrineRen.RevitCommon.Enums;
using BrineRen.RevitCommon.Helpers;

namespace BrineRen.Revit
{
    internal class FieldBuilderWrapper : IFieldBuilder
    {
        private Autodesk.Revit.DB.ExtensibleStorage.FieldBuilder _builder;

        public FieldBuilderWrapper(Autodesk.Revit.DB.ExtensibleStorage.FieldBuilder builder)
        {
            _builder = builder;
        }

        public bool NeedsSubSchemaGuid() => _builder.NeedsSubSchemaGUID();

        public bool NeedsUnits() => _builder.NeedsUnits();

        public bool Ready() => _builder.Ready();

        public IFieldBuilder SetDocumentation(string p)
        {
            _builder.SetDocumentation(p);
            return this;
        }

        public IFieldBuilder SetSubSchemaGUID(Guid guid)
        {
            _builder.SetSubSchemaGUID(guid);
            return this;
        }

        /// <summary>
        /// Converts the legacy unit type to a spec id through UnitsHelper and passes it to Revit's
        /// SetSpec, so it acts like SetSpec with the converted value.
        /// </summary>
        [Obsolete("Use SetSpec")]
        public IFieldBuilder SetUnitType(UnitType unitType)
        {
            _builder.SetSpec(new Autodesk.Revit.DB.ForgeTypeId(UnitsHelper.UnitToSpec(unitType)));
            return this;
        }

        public IFieldBuilder SetSpec(IForgeTypeId specTypeId)
        {
            // The spec must be a ForgeTypeIdWrapper; other implementations make the cast throw.
            _builder.SetSpec(((ForgeTypeIdWrapper)specTypeId).WrappedValue);
            return this;
        }
    }
}
