/*
 * Wraps the extensible-storage FieldBuilder used while a schema field is defined. The setters
 * return this wrapper so calls can be chained, and the query methods forward directly to the
 * native builder. Unit information in either form is converted to the legacy UnitType before it
 * reaches Revit.
 */
namespace BrineRen.Revit
{
    using System;
    using RevitCommon;
    using RevitCommon.Enums;
    using RevitCommon.Helpers;

    using Ds = Autodesk.Revit.DB.ExtensibleStorage;

    internal class FieldBuilderWrapper : IFieldBuilder
    {
        private Ds.FieldBuilder _builder;

        public FieldBuilderWrapper(Ds.FieldBuilder builder)
        {
            _builder = builder;
        }

        public bool NeedsSubSchemaGuid()
            => _builder.NeedsSubSchemaGUID();

        public bool NeedsUnits()
            => _builder.NeedsUnits();

        public bool Ready()
            => _builder.Ready();

        public IFieldBuilder SetDocumentation(string p)
        {
            _builder.SetDocumentation(p);
            // Returns the wrapper rather than the native builder, so a chain of calls stays within
            // IFieldBuilder.
            return this;
        }

        public IFieldBuilder SetSubSchemaGUID(Guid guid)
        {
            _builder.SetSubSchemaGUID(guid);
            return this;
        }

        [Obsolete("Use SetSpec")]
        public IFieldBuilder SetUnitType(UnitType unitType)
        {
            _builder.SetUnitType((Autodesk.Revit.DB.UnitType)unitType);
            return this;
        }

        public IFieldBuilder SetSpec(IForgeTypeId specTypeId)
        {
            // The spec is mapped to a legacy UnitType through UnitsHelper, so SetSpec and the
            // obsolete SetUnitType end in the same Revit call.
            _builder.SetUnitType((Autodesk.Revit.DB.UnitType)UnitsHelper.SpecToUnit(specTypeId));
            return this;
        }
    }
}
