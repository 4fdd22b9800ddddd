/*
 * Adapts a Revit FamilyManager to IFamilyManager by converting between interface types and native
 * Revit types on each call. Interface arguments are cast back to their concrete wrapper classes to
 * reach the native objects, and returned Revit objects are wrapped in new instances on every call
 * instead of being cached. Groups and specs given as IForgeTypeId are converted through
 * UnitsHelper into the older enum values before the Revit call. The BuiltInParameterGroup
 * overloads cast their enum directly. Value setters and type renaming act on the family's current
 * type, so CurrentType has to be chosen before them.
 */
namespace BrineRen.Revit
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    using RevitCommon;

    using Ds = Autodesk.Revit.DB;

    internal class FamilyManagerWrapper : IFamilyManager
    {
        /// <summary>
        /// Group used when Revit rejects the requested group while replacing a shared parameter; it
        /// is cast from a raw integer.
        /// </summary>
        private const Ds.BuiltInParameterGroup FallbackGroup = (Ds.BuiltInParameterGroup)(-5000119);

        /// <summary>
        /// The native manager that every member delegates to; it is set only in the constructor.
        /// </summary>
        private Ds.FamilyManager _familyManager;

        public FamilyManagerWrapper(Ds.FamilyManager familyManager)
        {
            _familyManager = familyManager;
        }

        /// <summary>
        /// Keeps only FamilyParameter items from Revit's parameter set and wraps them lazily, so
        /// each enumeration creates new wrapper objects.
        /// </summary>
        public IEnumerable<IFamilyParameter> Parameters => _familyManager.Parameters.OfType<Ds.FamilyParameter>().Select(p => new FamilyParameterWrapper(p));

        /// <summary>
        /// Unlike Parameters, this builds the wrapper list at call time from Revit's GetParameters
        /// instead of enumerating lazily.
        /// </summary>
        public IList<IFamilyParameter> GetParameters() =>
            _familyManager.GetParameters().Select(x => (IFamilyParameter)new FamilyParameterWrapper(x)).ToList();

        public IEnumerable<IFamilyType> Types
        {
            // Wrapped lazily, as in Parameters, so each enumeration creates new FamilyTypeWrapper
            // instances.
            get { return _familyManager.Types.OfType<Ds.FamilyType>().Select(t => new FamilyTypeWrapper(t)); }
        }

        public IFamilyType CurrentType
        {
            get
            {
                // Returns null instead of a wrapper when the family has no types or no current
                // type, so callers must check the result for null.
                if (_familyManager.Types.Size == 0 || _familyManager.CurrentType == null) return null;
                return new FamilyTypeWrapper(_familyManager.CurrentType);
            }
            // The value must be a FamilyTypeWrapper; null or any other IFamilyType implementation
            // makes this line throw.
            set { _familyManager.CurrentType = ((FamilyTypeWrapper)value).WrappedValue; }
        }

        public void Set(IFamilyParameter parameter, int value)
        {
            // Each Set overload looks up the native parameter again by its definition name instead
            // of unwrapping the argument. Any IFamilyParameter whose definition name matches a
            // parameter in this family therefore works, and the value is written for the current
            // type.
            var p = _familyManager.get_Parameter(parameter.Definition.Name);
            _familyManager.Set(p, value);
        }

        public void Set(IFamilyParameter parameter, double value)
        {
            var p = _familyManager.get_Parameter(parameter.Definition.Name);
            _familyManager.Set(p, value);
        }

        public void Set(IFamilyParameter parameter, string value)
        {
            var p = _familyManager.get_Parameter(parameter.Definition.Name);
            _familyManager.Set(p, value);
        }

        public void Set(IFamilyParameter parameter, IElementId value)
        {
            var p = _familyManager.get_Parameter(parameter.Definition.Name);
            // Only the value needs to be an ElementIdWrapper here; the parameter is still found by
            // name.
            _familyManager.Set(p, ((ElementIdWrapper)value).WrappedValue);
        }

        public void DeleteCurrentType()
        {
            _familyManager.DeleteCurrentType();
        }

        public void DeleteTypesExcept(string typeName)
        {
            // Revit deletes a type only through the current type, so each type with a different
            // name is made current and then deleted.
            foreach (Ds.FamilyType t in _familyManager.Types)
            {
                if (t.Name != typeName)
                {
                    _familyManager.CurrentType = t;
                    _familyManager.DeleteCurrentType();
                }
            }
            // Makes the kept type current again by looking it up by name; if several types share
            // the name, the first one is used.
            _familyManager.CurrentType = _familyManager.Types.OfType<Ds.FamilyType>().Where(t => t.Name == typeName).FirstOrDefault();
        }

        public IFamilyType NewType(string typeName)
        {
            var ft = _familyManager.NewType(typeName);
            // Returns null instead of a wrapper around null when Revit creates no type.
            if (ft == null)
            {
                return null;
            }

            return new FamilyTypeWrapper(ft);
        }

        public Guid GetParameterGuid(string name)
        {
            // Any exception during the lookup or while reading the GUID, for example when no
            // parameter has that name, gives Guid.Empty instead of reaching the caller.
            try
            {
                return _familyManager.get_Parameter(name).GUID;
            }
            catch
            {
                return Guid.Empty;
            }
        }

        public IFamilyParameter get_Parameter(string name)
        {
            // The result is wrapped even when the lookup finds nothing, so callers can test IsNull
            // on the returned wrapper.
            var p = _familyManager.get_Parameter(name);
            return new FamilyParameterWrapper(p);
        }

        public void SetValueString(IFamilyParameter param, string val)
        {
            _familyManager.SetValueString(((FamilyParameterWrapper)param).WrappedValue, val);
        }

        [Obsolete("Use the overload that takes a GroupTypeId rather than BuiltInParameterGroup")]
        public IFamilyParameter ReplaceParameter(
            IFamilyParameter parameter,
            IDefinition def,
            BuiltInParameterGroup group,
            bool isInstance,
            bool isShared)
        {
            // Every ReplaceParameter overload follows one pattern: find the native parameter by
            // the given parameter's definition name, call Revit's ReplaceParameter, and wrap the
            // result. For a shared replacement, a failure with the requested group is retried once
            // with FallbackGroup. Any other failure, including a failed retry or a bad cast, is
            // caught and leaves fam null, so null is the only failure signal.
            IFamilyParameter fam = null;
            try
            {
                var fp = _familyManager.get_Parameter(parameter.Definition.Name);
                var ext = ((DefinitionWrapper)def).WrappedValue;
                var g = (Ds.BuiltInParameterGroup)group;
                if (isShared)
                {
                    try
                    {
                        fam = new FamilyParameterWrapper(_familyManager.ReplaceParameter(fp, ext, g, isInstance));
                    }
                    catch
                    {
                        fam = new FamilyParameterWrapper(_familyManager.ReplaceParameter(fp, ext, FallbackGroup, isInstance));
                    }
                }
                else
                {
                    // The non-shared branch uses only the definition's name, so it creates a
                    // family parameter with that name instead of linking the definition object.
                    fam = new FamilyParameterWrapper(_familyManager.ReplaceParameter(fp, def.Name, g, isInstance));
                }
            }
            catch
            { 
            }
            return fam;
        }

        public IFamilyParameter ReplaceParameter(
            IFamilyParameter parameter,
            IDefinition def,
            IForgeTypeId group,
            bool isInstance,
            bool isShared)
        {
            IFamilyParameter fam = null;
            try
            {
                var fp = _familyManager.get_Parameter(parameter.Definition.Name);
                var ext = ((DefinitionWrapper)def).WrappedValue;
                // The IForgeTypeId group is mapped to the legacy enum through UnitsHelper, and
                // then the same replace-and-retry sequence runs.
                var g = RevitCommon.Helpers.UnitsHelper.GroupToParameterGroup(group);
                if (isShared)
                {
                    try
                    {
                        fam = new FamilyParameterWrapper(_familyManager.ReplaceParameter(fp, ext, (Ds.BuiltInParameterGroup)g, isInstance));
                    }
                    catch
                    {
                        fam = new FamilyParameterWrapper(_familyManager.ReplaceParameter(fp, ext, FallbackGroup, isInstance));
                    }
                }
                else
                {
                    // As in the older overload, only the definition name is used when the
                    // parameter is not shared.
                    fam = new FamilyParameterWrapper(_familyManager.ReplaceParameter(fp, def.Name, (Ds.BuiltInParameterGroup)g, isInstance));
                }
            }
            catch
            {
            }
            return fam;
        }

        [Obsolete("Use the overload that takes a GroupTypeId rather than BuiltInParameterGroup")]
        public IFamilyParameter ReplaceParameter(
            IFamilyParameter parameter,
            string name,
            BuiltInParameterGroup group,
            bool isInstance,
            bool isShared)
        {
            IFamilyParameter fam = null;
            try
            {
                var fp = _familyManager.get_Parameter(parameter.Definition.Name);
                // Both branches call the same name-based Revit method; they differ only in whether
                // a failure is retried with FallbackGroup.
                var g = (Ds.BuiltInParameterGroup)group;
                if (isShared)
                {
                    try
                    {
                        fam = new FamilyParameterWrapper(_familyManager.ReplaceParameter(fp, name, g, isInstance));
                    }
                    catch
                    {
                        fam = new FamilyParameterWrapper(_familyManager.ReplaceParameter(fp, name, FallbackGroup, isInstance));
                    }
                }
                else
                {
                    fam = new FamilyParameterWrapper(_familyManager.ReplaceParameter(fp, name, g, isInstance));
                }
            }
            catch
            {
            }
            return fam;
        }

        public IFamilyParameter ReplaceParameter(
            IFamilyParameter parameter,
            string name,
            IForgeTypeId group,
            bool isInstance,
            bool isShared)
        {
            IFamilyParameter fam = null;
            try
            {
                var fp = _familyManager.get_Parameter(parameter.Definition.Name);
                // The group is converted through UnitsHelper, as in the other IForgeTypeId
                // overload.
                var g = RevitCommon.Helpers.UnitsHelper.GroupToParameterGroup(group);
                if (isShared)
                {
                    try
                    {
                        fam = new FamilyParameterWrapper(_familyManager.ReplaceParameter(fp, name, (Ds.BuiltInParameterGroup)g, isInstance));
                    }
                    catch
                    {
                        fam = new FamilyParameterWrapper(_familyManager.ReplaceParameter(fp, name, FallbackGroup, isInstance));
                    }
                }
                else
                {
                    fam = new FamilyParameterWrapper(_familyManager.ReplaceParameter(fp, name, (Ds.BuiltInParameterGroup)g, isInstance));
                }
            }
            catch
            {
            }
            return fam;
        }

        [Obsolete("Use the overload that takes a GroupTypeId rather than BuiltInParameterGroup")]
        public IFamilyParameter AddParameter(IExternalDefinition familyDefinition, BuiltInParameterGroup group, bool isInstance)
        {
            // The AddParameter overloads do no error handling, so Revit exceptions reach the
            // caller, unlike with ReplaceParameter. This overload needs an
            // ExternalDefinitionWrapper.
            Ds.ExternalDefinition def = ((ExternalDefinitionWrapper)familyDefinition).WrappedValue;
            Ds.BuiltInParameterGroup pGroup = (Ds.BuiltInParameterGroup)group;
            return new FamilyParameterWrapper(_familyManager.AddParameter(def, pGroup, isInstance));
        }

        public IFamilyParameter AddParameter(IExternalDefinition familyDefinition, IForgeTypeId group, bool isInstance)
        {
            Ds.ExternalDefinition def = ((ExternalDefinitionWrapper)familyDefinition).WrappedValue;
            // The IForgeTypeId group is converted to the legacy enum before the same Revit call as
            // the obsolete overload.
            Ds.BuiltInParameterGroup pGroup = (Ds.BuiltInParameterGroup)RevitCommon.Helpers.UnitsHelper.GroupToParameterGroup(group);
            return new FamilyParameterWrapper(_familyManager.AddParameter(def, pGroup, isInstance));
        }

        [Obsolete("Use the overload that takes a GroupTypeId rather than BuiltInParameterGroup")]
        public IFamilyParameter AddParameter(string parameterName, BuiltInParameterGroup group, ICategory familyCategory, bool isInstance)
        {
            Ds.BuiltInParameterGroup pGroup = (Ds.BuiltInParameterGroup)group;
            // The category must come from a CategoryWrapper; it is passed to the Revit overload
            // that takes a family category.
            Ds.Category category = ((CategoryWrapper)familyCategory).WrappedValue;
            return new FamilyParameterWrapper(_familyManager.AddParameter(parameterName, pGroup, category, isInstance));
        }

        public IFamilyParameter AddParameter(string parameterName, IForgeTypeId group, ICategory familyCategory, bool isInstance)
        {
            Ds.BuiltInParameterGroup pGroup = (Ds.BuiltInParameterGroup)RevitCommon.Helpers.UnitsHelper.GroupToParameterGroup(group);
            Ds.Category category = ((CategoryWrapper)familyCategory).WrappedValue;
            return new FamilyParameterWrapper(_familyManager.AddParameter(parameterName, pGroup, category, isInstance));
        }

        [Obsolete("Use the overload that takes a GroupTypeId and SpecTypeId rather than BuiltInParameterGroup and ParameterType")]
        public IFamilyParameter AddParameter(string parameterName, BuiltInParameterGroup group, ParameterType parameterType, bool isInstance)
        {
            Ds.BuiltInParameterGroup pGroup = (Ds.BuiltInParameterGroup)group;
            Ds.ParameterType pType = (Ds.ParameterType)parameterType;
            return new FamilyParameterWrapper(_familyManager.AddParameter(parameterName, pGroup, pType, isInstance));
        }

        public IFamilyParameter AddParameter(string parameterName, IForgeTypeId group, IForgeTypeId specTypeId, bool isInstance)
        {
            Ds.BuiltInParameterGroup pGroup = (Ds.BuiltInParameterGroup)RevitCommon.Helpers.UnitsHelper.GroupToParameterGroup(group);
            // Both the group and the spec are converted to legacy enums, so the older Revit
            // overload that takes a ParameterType is called.
            Ds.ParameterType pType = (Ds.ParameterType)RevitCommon.Helpers.UnitsHelper.SpecToParameter(specTypeId);
            return new FamilyParameterWrapper(_familyManager.AddParameter(parameterName, pGroup, pType, isInstance));
        }

        public void MakeInstance(IFamilyParameter familyParameter)
        {
            // The `as` cast gives null for any other IFamilyParameter implementation, so such an
            // argument causes a NullReferenceException here and in the methods below that use the
            // same pattern.
            _familyManager.MakeInstance((familyParameter as FamilyParameterWrapper).WrappedValue);
        }

        public void MakeNonReporting(IFamilyParameter familyParameter)
        {
            _familyManager.MakeNonReporting((familyParameter as FamilyParameterWrapper).WrappedValue);
        }

        public void MakeReporting(IFamilyParameter familyParameter)
        {
            _familyManager.MakeReporting((familyParameter as FamilyParameterWrapper).WrappedValue);
        }

        public void MakeType(IFamilyParameter familyParameter)
        {
            _familyManager.MakeType((familyParameter as FamilyParameterWrapper).WrappedValue);
        }

        public void RemoveParameter(IFamilyParameter familyParameter)
        {
            _familyManager.RemoveParameter((familyParameter as FamilyParameterWrapper).WrappedValue);
        }

        public void RenameCurrentType(string typeName)
        {
            // Renames whichever type is current at the time of the call.
            _familyManager.RenameCurrentType(typeName);
        }

        public void RenameParameter(IFamilyParameter familyParameter, string name)
        {
            _familyManager.RenameParameter((familyParameter as FamilyParameterWrapper).WrappedValue, name);
        }

        public void SetFormula(IFamilyParameter familyParameter, string formula)
        {
            _familyManager.SetFormula((familyParameter as FamilyParameterWrapper).WrappedValue, formula);
        }
    }
}
