/*
 * Wraps any Revit Definition and translates its group, parameter type and unit information into
 * RevitCommon enums and ForgeTypeIdWrapper values. AsInternalDefinition and AsExternalDefinition
 * return the subtype-specific wrapper when the underlying object is of that kind.
 */
using Autodesk.Revit.DB;
using BrineRen.RevitCommon;

namespace BrineRen.Revit
{
  public class DefinitionWrapper : IDefinition
  {
    protected Autodesk.Revit.DB.Definition _definition;

    public DefinitionWrapper(Autodesk.Revit.DB.Definition definition)
    {
      _definition = definition;
    }

    #region properties
    /// <summary>
    /// Because of the as cast, this returns null when the wrapped definition is an internal rather
    /// than an external definition.
    /// </summary>
    public Autodesk.Revit.DB.ExternalDefinition WrappedValue
    {
      get
      {
        return _definition as Autodesk.Revit.DB.ExternalDefinition;
      }
    }

    public string Name
    {
      get { return _definition.Name; }
    }

    [System.Obsolete("Use GetDataType")]
    public BrineRen.RevitCommon.ParameterType ParameterType
    {
      // This enum cast and the ones below convert by numeric value between the Revit and
      // RevitCommon enums.
      get { return (BrineRen.RevitCommon.ParameterType)_definition.ParameterType; }
    }

    public BrineRen.RevitCommon.BuiltInParameterGroup ParameterGroup
    {
      get { return (BrineRen.RevitCommon.BuiltInParameterGroup)_definition.ParameterGroup; }
    }

    public IForgeTypeId GetGroupTypeId()
    {
      // The built-in group is first cast by value to the RevitCommon enum, then UnitsHelper maps
      // it to a group identifier, which ForgeTypeIdWrapper wraps.
      return new ForgeTypeIdWrapper(RevitCommon.Helpers.UnitsHelper.ParameterGroupToGroup((RevitCommon.BuiltInParameterGroup)_definition.ParameterGroup));
    }

    [System.Obsolete("Use GetDataType")]
    public IForgeTypeId GetSpecTypeId()
    {
      return new ForgeTypeIdWrapper(RevitCommon.Helpers.UnitsHelper.UnitToSpec((RevitCommon.Enums.UnitType)_definition.UnitType));
    }

    public IForgeTypeId GetDataType()
    {
      return new ForgeTypeIdWrapper(RevitCommon.Helpers.UnitsHelper.ParameterToSpec((RevitCommon.ParameterType)this._definition.ParameterType));
    }

    public IInternalDefinition AsInternalDefinition
    {
      get
      {
        // Returns null instead of throwing when the definition is not internal. The external case
        // below follows the same pattern.
        var internalD = _definition as InternalDefinition;
        if (internalD == null)
          return null;

        return new InternalDefinitionWrapper(internalD);
      }
    }


    public IExternalDefinition AsExternalDefinition
    {
      get
      {
        var externalD = _definition as ExternalDefinition;
        if (externalD == null)
          return null;

        return new ExternalDefinitionWrapper(externalD);
      }
    }
    #endregion

    #region obsolete members
    [System.Obsolete("Use ParameterGroup")]
    public BrineRen.RevitCommon.BuiltInParameterGroup BuiltInParameterGroup
    {
      get { return ParameterGroup; }
    }
    #endregion
  }
}
