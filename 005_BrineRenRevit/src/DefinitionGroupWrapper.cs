/*
 * Wraps a Revit DefinitionGroup, giving its name, a new DefinitionsWrapper over its definitions on
 * each read, and a one-call Create for an external definition.
 */
using System;
using BrineRen.RevitCommon;

namespace BrineRen.Revit
{
    public class DefinitionGroupWrapper : IDefinitionGroup
    {
        private Autodesk.Revit.DB.DefinitionGroup _group;

        public DefinitionGroupWrapper(Autodesk.Revit.DB.DefinitionGroup group)
        {
            _group = group;
        }

        public string Name
        {
            get
            {
                return _group.Name;
            }
        }

        public IDefinitions Definitions
        {
            get
            {
                return new DefinitionsWrapper(_group.Definitions);
            }
        }

        public Autodesk.Revit.DB.DefinitionGroup WrappedValue
        {
            get
            {
                return _group;
            }
        }

	
	    [Obsolete("Use IRevitFactory.NewExternalDefinitionCreationOptions(), and Definitions.Create()", false)]
        public BrineRen.RevitCommon.IDefinition Create(string name, ParameterType type, bool visible)
        {
            try
            {
                Autodesk.Revit.DB.ParameterType parameterType = (Autodesk.Revit.DB.ParameterType)type;
                Autodesk.Revit.DB.ExternalDefinitionCreationOptions option = new Autodesk.Revit.DB.ExternalDefinitionCreationOptions(name, parameterType);
                option.Visible = visible;

                return new DefinitionWrapper(_group.Definitions.Create(option));
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

	
    }
}
