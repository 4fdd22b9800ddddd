/*
 * Adapts a Revit shared-parameter definition file to the IDefinitionFile interface, exposing its
 * file name and its groups as wrapped objects that are built again on each access.
 */
using System;
using BrineRen.RevitCommon;
using Autodesk.Revit.DB;


namespace BrineRen.Revit
{
  public class DefinitionFileWrapper : IDefinitionFile
  {
    private Autodesk.Revit.DB.DefinitionFile _def;

    public DefinitionFileWrapper(Autodesk.Revit.DB.DefinitionFile def)
    {
      this._def = def;
    }

    public IDefinitionGroups Groups
    {
      get
      {
        return new DefinitionGroupsWrapper(this._def.Groups);
      }
    }

    public string Filename
    {
      get
      {
        return this._def.Filename;
      }
    }

    /// <summary>
    /// Goes through Groups, so each call builds a new groups wrapper before looking the name up.
    /// </summary>
    [Obsolete("Use Groups.get_Item() instead")]
    public IDefinitionGroup Groups_get_Item(string groupName)
    {
      return this.Groups.get_Item(groupName);
    }


  }
}
