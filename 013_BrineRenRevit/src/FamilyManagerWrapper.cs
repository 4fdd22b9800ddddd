/*
 * Adapts Revit's FamilyManager to IFamilyManager, turning interface arguments back into Revit
 * objects by casting them to the concrete wrapper types and wrapping each Revit result on the way
 * out. The Set overloads look the parameter up again by its definition name instead of unwrapping
 * it, so any IFamilyParameter with a matching name works. Type operations act on the manager's
 * current type, so changing CurrentType or calling DeleteTypesExcept changes which type later Set
 * calls write to. The ReplaceParameter overloads swallow failures and return null, and shared
 * replacements retry under the Constraints group when the requested group is refused.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BrineRen.RevitCommon;
using BrineRen.RevitCommon.Helpers;

namespace BrineRen.Revit
{
    internal class FamilyManagerWrapper : IFamilyManager
    {
        /// <summary>
        /// Revit manager that every member delegates to; it is assigned once, in the constructor.
        /// </summary>
        private Autodesk.Revit.DB.FamilyManager _familyManager;

        public FamilyManagerWrapper(Autodesk.Revit.DB.FamilyManager familyManager)
        {
            _familyManager = familyManager;
        }

        /// <summary>
        /// OfType keeps only FamilyParameter entries. The query is deferred, so each enumeration
        /// re-reads the manager and creates new wrapper objects.
        /// </summary>
        public IEnumerable<IFamilyParameter> Parameters => _familyManager.Parameters.OfType<Autodesk.Revit.DB.FamilyParameter>()
            .Select(p => new FamilyParameterWrapper(p));

        /// <summary>
        /// ToList materialises the result, so the list is a snapshot that later additions or
        /// removals do not change.
        /// </summary>
        public IList<IFamilyParameter> GetParameters() => _familyManager.GetParameters()
                .Select(x => (IFamilyParameter)new FamilyParameterWrapper(x)).ToList();

        public IEnumerable<IFamilyType> Types
        {
            // The explicit Func type fixes Select's output as FamilyTypeWrapper, and IEnumerable
            // covariance then lets that sequence be returned as IEnumerable<IFamilyType>.
            get => _familyManager.Types.OfType<Autodesk.Revit.DB.FamilyType>()
                .Select((Func<Autodesk.Revit.DB.FamilyType, FamilyTypeWrapper>)(t => new FamilyTypeWrapper(t)));
        }

        public IFamilyType CurrentType
        {
            get
            {
                // Null is returned both when the family has no types and when no type is current,
                // so callers must check for null before using the result.
                if (_familyManager.Types.Size == 0 || _familyManager.CurrentType == null) return null;
                return new FamilyTypeWrapper(_familyManager.CurrentType);
            }

            // The setter casts to FamilyTypeWrapper, so any other IFamilyType implementation
            // throws InvalidCastException, and assigning null throws NullReferenceException on the
            // WrappedValue access.
            set => _familyManager.CurrentType = ((FamilyTypeWrapper)value).WrappedValue;
        }

        public void Set(IFamilyParameter parameter, int value)
        {
            // The lookup is by name on this manager, so a wrapper taken from elsewhere still works
            // when a parameter of that name exists here. The value is written for the current
            // type.
            Autodesk.Revit.DB.FamilyParameter param = _familyManager.get_Parameter(parameter.Definition.Name);
            _familyManager.Set(param, value);
        }

        public void Set(IFamilyParameter parameter, double value)
        {
            Autodesk.Revit.DB.FamilyParameter param = _familyManager.get_Parameter(parameter.Definition.Name);
            _familyManager.Set(param, value);
        }

        public void Set(IFamilyParameter parameter, string value)
        {
            Autodesk.Revit.DB.FamilyParameter param = _familyManager.get_Parameter(parameter.Definition.Name);
            _familyManager.Set(param, value);
        }

        public void Set(IFamilyParameter parameter, IElementId value)
        {
            var param = _familyManager.get_Parameter(parameter.Definition.Name);
            // The id must be an ElementIdWrapper; other IElementId implementations make the cast
            // throw.
            _familyManager.Set(param, ((ElementIdWrapper)value).WrappedValue);
        }

        public void DeleteCurrentType() { _familyManager.DeleteCurrentType(); }

        /// <summary>
        /// Deletes each type whose name differs from typeName by making it current and deleting the
        /// current type. Example: with types A, B and C and typeName B, A and C are deleted. If no
        /// type matches, every type is targeted and the final lookup yields null, which is then
        /// assigned as the current type.
        /// </summary>
        public void DeleteTypesExcept(string typeName)
        {
            foreach (Autodesk.Revit.DB.FamilyType type in _familyManager.Types)
            {
                if (type.Name != typeName)
                {
                    _familyManager.CurrentType = type;
                    _familyManager.DeleteCurrentType();
                }
            }
            // Deleting changes the current type, so the kept type is found again by name and made
            // current. If names repeat, FirstOrDefault takes the first match.
            _familyManager.CurrentType = _familyManager.Types.OfType<Autodesk.Revit.DB.FamilyType>()
                .Where(t => t.Name == typeName).FirstOrDefault();

        }

        public IFamilyType NewType(string typeName)
        {
            Autodesk.Revit.DB.FamilyType returnFamilyType = _familyManager.NewType(typeName);

            // A null result from Revit is returned as null instead of as a wrapper around null.
            if (returnFamilyType == null) { return null; }
            else return new FamilyTypeWrapper(returnFamilyType);

        }

        /// <summary>
        /// Any exception from the lookup or from reading GUID is caught and reported as Guid.Empty,
        /// so callers cannot tell a failure from an empty GUID.
        /// </summary>
        public Guid GetParameterGuid(string name)
        {
            try
            {
                Guid guid = _familyManager.get_Parameter(name).GUID;
                return guid;
            }
            catch { return Guid.Empty; }
        }

        public IFamilyParameter get_Parameter(string name)
        {
            var param = _familyManager.get_Parameter(name);
            // The lookup result is wrapped without a check, so when it is null the caller gets a
            // wrapper whose IsNull is true rather than null itself.
            return new FamilyParameterWrapper(param);
        }

        public void SetValueString(IFamilyParameter param, string val)
        {
            // Unlike the Set overloads, this unwraps the argument directly, so it must be a
            // FamilyParameterWrapper and not just a parameter with a matching name.
            _familyManager.SetValueString(((FamilyParameterWrapper)param).WrappedValue, val);
        }

        /// <summary>
        /// Converts the legacy group enum to a ForgeTypeId through UnitsHelper. Shared replacements
        /// use the wrapped definition and retry under Constraints if the requested group throws;
        /// non-shared ones replace by the definition's name only. The definition cast runs before
        /// the shared check, so even a non-shared call returns null unless def is a
        /// DefinitionWrapper.
        /// </summary>
        [Obsolete("Use the overload that takes a GroupTypeId rather than BuiltInParameterGroup")]
        public IFamilyParameter ReplaceParameter(IFamilyParameter parameter, IDefinition def, BuiltInParameterGroup group, bool isInstance, bool isShared)
        {
            IFamilyParameter result = null;

            try
            {
                var oldParam = _familyManager.get_Parameter(parameter.Definition.Name);
                var definition = ((DefinitionWrapper)def).WrappedValue;
                var groupId = new Autodesk.Revit.DB.ForgeTypeId(UnitsHelper.ParameterGroupToGroup(group));

                if (isShared)
                {
                    try
                    {
                        result = new FamilyParameterWrapper(_familyManager.ReplaceParameter(oldParam, definition, groupId, isInstance));
                    }
                    catch
                    {
                        // Fallback when Revit rejects the requested group, so the returned
                        // parameter may sit in Constraints instead of the group asked for. If this
                        // retry also throws, the outer catch leaves the result null.
                        result = new FamilyParameterWrapper(_familyManager.ReplaceParameter(oldParam, definition, Autodesk.Revit.DB.GroupTypeId.Constraints, isInstance));
                    }
                }
                else
                {
                    result = new FamilyParameterWrapper(_familyManager.ReplaceParameter(oldParam, def.Name, groupId, isInstance));
                }
            }
            catch { }

            // Null here means the lookup, a cast or every replacement attempt failed; the
            // exception itself is discarded.
            return result;
        }

        /// <summary>
        /// Follows the same flow as the legacy overload, except that the group must already be a
        /// ForgeTypeIdWrapper, and a failed cast is caught and gives null.
        /// </summary>
        public IFamilyParameter ReplaceParameter(IFamilyParameter parameter, IDefinition def, IForgeTypeId group, bool isInstance, bool isShared)
        {
            IFamilyParameter result = null;

            try
            {
                var oldParam = _familyManager.get_Parameter(parameter.Definition.Name);
                var definition = ((DefinitionWrapper)def).WrappedValue;
                var groupId = ((ForgeTypeIdWrapper)group).WrappedValue;

                if (isShared)
                {
                    try
                    {
                        result = new FamilyParameterWrapper(_familyManager.ReplaceParameter(oldParam, definition, groupId, isInstance));
                    }
                    catch
                    {
                        result = new FamilyParameterWrapper(_familyManager.ReplaceParameter(oldParam, definition, Autodesk.Revit.DB.GroupTypeId.Constraints, isInstance));
                    }
                }
                else
                {
                    result = new FamilyParameterWrapper(_familyManager.ReplaceParameter(oldParam, def.Name, groupId, isInstance));
                }
            }
            catch { }

            return result;
        }

        /// <summary>
        /// Both branches pass the same name and group to Revit; the shared branch differs only by
        /// its retry under Constraints.
        /// </summary>
        [Obsolete("Use the overload that takes a GroupTypeId rather than BuiltInParameterGroup")]
        public IFamilyParameter ReplaceParameter(IFamilyParameter parameter, string name, BuiltInParameterGroup group, bool isInstance, bool isShared)
        {
            IFamilyParameter result = null;

            try
            {
                var oldParam = _familyManager.get_Parameter(parameter.Definition.Name);
                var groupId = new Autodesk.Revit.DB.ForgeTypeId(UnitsHelper.ParameterGroupToGroup(group));

                if (isShared)
                {
                    try
                    {
                        result = new FamilyParameterWrapper(_familyManager.ReplaceParameter(oldParam, name, groupId, isInstance));
                    }
                    catch
                    {
                        result = new FamilyParameterWrapper(_familyManager.ReplaceParameter(oldParam, name, Autodesk.Revit.DB.GroupTypeId.Constraints, isInstance));
                    }
                }
                else
                {
                    result = new FamilyParameterWrapper(_familyManager.ReplaceParameter(oldParam, name, groupId, isInstance));
                }
            }
            catch { }

            return result;
        }

        /// <summary>
        /// Same flow as the previous overload, with the group unwrapped from a ForgeTypeIdWrapper
        /// instead of converted from the enum.
        /// </summary>
        public IFamilyParameter ReplaceParameter(IFamilyParameter parameter, string name, IForgeTypeId group, bool isInstance, bool isShared)
        {
            IFamilyParameter result = null;

            try
            {
                var oldParam = _familyManager.get_Parameter(parameter.Definition.Name);
                var groupId = ((ForgeTypeIdWrapper)group).WrappedValue;

                if (isShared)
                {
                    try
                    {
                        result = new FamilyParameterWrapper(_familyManager.ReplaceParameter(oldParam, name, groupId, isInstance));
                    }
                    catch
                    {
                        result = new FamilyParameterWrapper(_familyManager.ReplaceParameter(oldParam, name, Autodesk.Revit.DB.GroupTypeId.Constraints, isInstance));
                    }
                }
                else
                {
                    result = new FamilyParameterWrapper(_familyManager.ReplaceParameter(oldParam, name, groupId, isInstance));
                }
            }
            catch { }

            return result;
        }

        /// <summary>
        /// The enum cast maps by numeric value, so each common group must share its number with the
        /// Revit counterpart. ReplaceParameter instead converts groups through UnitsHelper.
        /// </summary>
        [Obsolete("Use the overload that takes a GroupTypeId rather than BuiltInParameterGroup")]
        public IFamilyParameter AddParameter(IExternalDefinition familyDefinition, BuiltInParameterGroup group, bool isInstance)
        {
            var definition = ((ExternalDefinitionWrapper)familyDefinition).WrappedValue;
            var paramGroup = (Autodesk.Revit.DB.BuiltInParameterGroup)group;
            return new FamilyParameterWrapper(_familyManager.AddParameter(definition, paramGroup, isInstance));
        }

        public IFamilyParameter AddParameter(IExternalDefinition familyDefinition, IForgeTypeId group, bool isInstance)
        {
            var definition = ((ExternalDefinitionWrapper)familyDefinition).WrappedValue;
            var paramGroup = ((ForgeTypeIdWrapper)group).WrappedValue;
            return new FamilyParameterWrapper(_familyManager.AddParameter(definition, paramGroup, isInstance));
        }

        /// <summary>
        /// Same numeric enum cast as above; the category must be a CategoryWrapper, or the cast
        /// throws.
        /// </summary>
        [Obsolete("Use the overload that takes a GroupTypeId rather than BuiltInParameterGroup")]
        public IFamilyParameter AddParameter(string parameterName, BuiltInParameterGroup group, ICategory familyCategory, bool isInstance)
        {
            var paramGroup = (Autodesk.Revit.DB.BuiltInParameterGroup)group;
            var cat = ((CategoryWrapper)familyCategory).WrappedValue;
            return new FamilyParameterWrapper(_familyManager.AddParameter(parameterName, paramGroup, cat, isInstance));
        }

        public IFamilyParameter AddParameter(string parameterName, IForgeTypeId group, ICategory familyCategory, bool isInstance)
        {
            var paramGroup = ((ForgeTypeIdWrapper)group).WrappedValue;
            var cat = ((CategoryWrapper)familyCategory).WrappedValue;
            return new FamilyParameterWrapper(_familyManager.AddParameter(parameterName, paramGroup, cat, isInstance));
        }

        /// <summary>
        /// Both legacy enums become ForgeTypeIds through UnitsHelper, so this reaches the same
        /// Revit call as the next overload.
        /// </summary>
        [Obsolete("Use the overload that takes a GroupTypeId and SpecTypeId rather than BuiltInParameterGroup and ParameterType")]
        public IFamilyParameter AddParameter(string parameterName, BuiltInParameterGroup group, ParameterType parameterType, bool isInstance)
        {
            var paramGroup = new Autodesk.Revit.DB.ForgeTypeId(UnitsHelper.ParameterGroupToGroup(group));
            var paramSpec = new Autodesk.Revit.DB.ForgeTypeId(UnitsHelper.ParameterToSpec(parameterType));
            return new FamilyParameterWrapper(_familyManager.AddParameter(parameterName, paramGroup, paramSpec, isInstance));
        }

        public IFamilyParameter AddParameter(string parameterName, IForgeTypeId group, IForgeTypeId specTypeId, bool isInstance)
        {
            var paramGroup = ((ForgeTypeIdWrapper)group).WrappedValue;
            var paramSpec = ((ForgeTypeIdWrapper)specTypeId).WrappedValue;
            return new FamilyParameterWrapper(_familyManager.AddParameter(parameterName, paramGroup, paramSpec, isInstance));
        }

        /// <summary>
        /// These members use 'as' instead of a cast, so an argument that is not a
        /// FamilyParameterWrapper fails with NullReferenceException on WrappedValue rather than
        /// InvalidCastException.
        /// </summary>
        public void MakeInstance(IFamilyParameter familyParameter)
        {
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

        /// <summary>
        /// Renames whichever type is current, so set CurrentType first to pick the type.
        /// </summary>
        public void RenameCurrentType(string typeName)
        {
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
