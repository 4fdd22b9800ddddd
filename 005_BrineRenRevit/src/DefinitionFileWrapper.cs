/*
 * Wraps a Revit shared-parameter DefinitionFile, forwarding its file name and exposing its groups
 * through a new DefinitionGroupsWrapper built on each read of Groups.
 */
using System;
using BrineRen.RevitCommon;

namespace BrineRen.Revit
{
    public class DefinitionFileWrapper : IDefinitionFile
    {
        private Autodesk.Revit.DB.DefinitionFile _def;

        public DefinitionFileWrapper(Autodesk.Revit.DB.DefinitionFile def)
        {
            _def = def;
        }

        public IDefinitionGroups Groups
        {
            get
            {
                return new DefinitionGroupsWrapper(_def.Groups);
            }
        }

        public string Filename
        {
            get
            {
                return _def.Filename;
            }
        }
        [Obsolete("Use Groups.get_Item() instead", false)]
        public BrineRen.RevitCommon.IDefinitionGroup Groups_get_Item(string groupName)
        {
            return Groups.get_Item(groupName);
        }
    }
}
