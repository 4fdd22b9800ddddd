using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using BrineRen.RevitCommon;

// ReSharper disable once CheckNamespace
namespace BrineRen.Revit
{
    /// <summary>
    /// Wrapper for Revit's GroupType
    /// </summary>
    public class GroupTypeWrapper : ElementTypeWrapper, IGroupType
    {

        #region Private Properties

        /// <summary>
        /// Typed view over the element type held by the base class. The getter yields null if that
        /// field holds something other than a GroupType.
        /// </summary>
        protected GroupType _groupType
        {
            get { return _elementType as GroupType; }
            set { _elementType = value; }
        }

        #endregion

        #region Constructors
        /// <summary>
        /// Create a type wrapper around an actual Revit GroupType object
        /// </summary>
        public GroupTypeWrapper(GroupType groupType) : base(groupType) { }
        #endregion

        #region Public Properties
        public GroupType WrappedValue
        {
            get { return _groupType; }
        }

        public IEnumerable<IGroup> Groups
        {
            get
            {
                // ToList gives callers a fixed snapshot. Each read builds new wrappers, so results
                // from two reads never share instances.
                return _groupType.Groups.Cast<Group>().Select(grp => new GroupWrapper(grp)).Cast<IGroup>().ToList();
            }
        }

        #endregion
    }
}
