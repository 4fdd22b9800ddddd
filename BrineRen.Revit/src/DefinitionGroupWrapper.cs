/*
 * Wraps a Revit definition group. It exposes the group's name, a new wrapper over its definitions
 * on each access, and an obsolete way to create a definition inside the group.
 */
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

    [System.Obsolete("Use IRevitFactory.NewExternalDefinitionCreationOptions(), and Definitions.Create()")]
    public IDefinition Create(string name, ParameterType type, bool visible)
    {
      try
      {
        // cast to Revit ParameterType
        int ptype = (int)type;
        // The enum conversion goes through int, so it depends on both ParameterType enums having
        // matching numeric values. A value with no Revit counterpart becomes an unnamed Revit enum
        // value.
        Autodesk.Revit.DB.ParameterType rpt = (Autodesk.Revit.DB.ParameterType)ptype;

        Autodesk.Revit.DB.ExternalDefinitionCreationOptions opt = new Autodesk.Revit.DB.ExternalDefinitionCreationOptions(name, rpt);
        opt.Visible = visible;
        // Creation goes straight to the Revit group's Definitions collection rather than through
        // DefinitionsWrapper, using the options built above.
        Autodesk.Revit.DB.Definition definition = _group.Definitions.Create(opt);
        return new DefinitionWrapper(definition);
      }
      catch (System.Exception ex)
      {
        throw ex;
      }
    }

  }

}
