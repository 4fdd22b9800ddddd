/*
 * Wraps any Revit Definition, internal or external, behind the shared IDefinition interface,
 * forwarding its name, parameter type and group. The As* properties test the runtime type and
 * return a typed wrapper or null, so callers can branch on which kind they hold.
 */
using BrineRen.RevitCommon;

namespace BrineRen.Revit
{
    public class DefinitionWrapper : BrineRen.RevitCommon.IDefinition
    {
 
        protected Autodesk.Revit.DB.Definition _definition;

        public DefinitionWrapper(Autodesk.Revit.DB.Definition Definition)
        {
            _definition = Definition;
        }

        public string Name
        {
            get
            {
                return _definition.Name;
            }
        }

        public BrineRen.RevitCommon.ParameterType ParameterType
        {
            get
            {
                return _definition.ParameterType;
            }
        }

        public BrineRen.RevitCommon.BuiltInParameterGroup BuiltInParameterGroup
        {
            get
            {
                // Alias for ParameterGroup; both read the same value.
                return ParameterGroup;
            }
        }

        public BuiltInParameterGroup ParameterGroup
        {
            get
            {
                return _definition.ParameterGroup;
            }
        }


        public BrineRen.RevitCommon.IInternalDefinition AsInternalDefinition
        {
            get
            {
                Autodesk.Revit.DB.InternalDefinition internalDef;
                if ((internalDef = _definition as Autodesk.Revit.DB.InternalDefinition) != null)
                {
                    return new InternalDefinitionWrapper(internalDef);
                }
                return null;
            }
        }

        public BrineRen.RevitCommon.IExternalDefinition AsExternalDefinition
        {
            get
            {
                Autodesk.Revit.DB.ExternalDefinition externalDef;
                if ((externalDef = _definition as Autodesk.Revit.DB.ExternalDefinition) != null)
                {
                    return new ExternalDefinitionWrapper(externalDef);
                }
                return null;
            }
        }

        /// <summary>
        /// Non-null only when the wrapped definition is an ExternalDefinition. Code that unwraps
        /// through this property, such as DefinitionsWrapper.Contains, gets null for an internal
        /// definition.
        /// </summary>
        public Autodesk.Revit.DB.ExternalDefinition WrappedValue 
        {
            get
            {
                return _definition as Autodesk.Revit.DB.ExternalDefinition;
            }
        }
    
    }
}
