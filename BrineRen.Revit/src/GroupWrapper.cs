/*
 * Adapts a Revit Group to the IGroup interface, keeping it in the element field inherited from
 * ElementWrapper and reading it back through the _group cast. Reads wrap Revit results in new
 * wrapper objects. The GroupType setter and UngroupMembers pass changes straight through to the
 * underlying group.
 */
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using BrineRen.RevitCommon;

// ReSharper disable once CheckNamespace
namespace BrineRen.Revit
{
    /// <summary>
    /// Wrapper for Revit's Group
    /// </summary>
    public class GroupWrapper : ElementWrapper, IGroup
    {

        #region Private Properties

        protected Group _group
        {
            get { return _element as Group; }
            set { _element = value; }
        }

        #endregion

        #region Constructors
        public GroupWrapper(Group group) : base(group) { }
        #endregion

        #region Public Properties
        public Group WrappedValue
        {
            get { return _group; }
        }

        public IGroupType GroupType
        {
            get { return new GroupTypeWrapper(_group.GroupType); }
            // Only a GroupTypeWrapper is accepted here, because the as-cast gives null for any
            // other IGroupType implementation and the WrappedValue access then throws.
            set { _group.GroupType = (value as GroupTypeWrapper).WrappedValue; }
        }

        public ILocation Location
        {
            get
            {
                return
                    (new RevitFactory().Wrap(_group.Location) as ILocation);
            }
        }
        #endregion

        #region Public Methods
        public IList<IElementId> GetMemberIds()
        {
            return _group.GetMemberIds().Select(id => new ElementIdWrapper(id)).Cast<IElementId>().ToList();
        }

        public ICollection<IElementId> UngroupMembers()
        {
            return _group.UngroupMembers().Select(id => new ElementIdWrapper(id)).Cast<IElementId>().ToList();
        }

        public IElementArray Members
        {
            get
            {
                IList<ElementId> ids = _group.GetMemberIds();
                ElementArray res = new ElementArray();
                foreach (var id in ids)
                {
                    // Each member id is resolved through the group's own Document, one GetElement
                    // call per id, so the ElementArray keeps the order returned by GetMemberIds.
                    res.Append(_group.Document.GetElement(id));
                }
                return new ElementArrayWrapper(res);
            }
        }

        #endregion
    }
}
