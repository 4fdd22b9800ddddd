/*
 * Wraps a routing preference manager and reads, for each rule group, the rule count and individual
 * rules, along with the preferred junction type. The manager type is given by the caller and
 * stored alongside, because this class does not read it back from Revit.
 */
using BrineRen.RevitCommon;

namespace BrineRen.Revit
{
    public class RoutingPreferenceManagerWrapper : IRoutingPreferenceManager
    {
        private Autodesk.Revit.DB.RoutingPreferenceManager _manager = null;
        /// <summary>
        /// Set once in the constructor and afterwards only returned by
        /// RoutingPreferenceManagerType.
        /// </summary>
        private RoutingPreferenceManagerType _managerType;

        public RoutingPreferenceManagerWrapper(Autodesk.Revit.DB.RoutingPreferenceManager manager, RoutingPreferenceManagerType type)
        {
            _manager = manager;
            _managerType = type;
        }

        public int GetNumberOfRules(RoutingPreferenceRuleGroupType routingPreferenceRuleGroupType)
        {
            // Group types cross by numeric cast, so both enums must match value for value.
            var groupType = (Autodesk.Revit.DB.RoutingPreferenceRuleGroupType)routingPreferenceRuleGroupType;
            return _manager.GetNumberOfRules(groupType);
        }

        /// <summary>
        /// The index should run from 0 to GetNumberOfRules for the same group minus one, and it is
        /// passed on unchecked. Example: with 3 rules, the valid indexes are 0, 1 and 2.
        /// </summary>
        public IRoutingPreferenceRule GetRule(RoutingPreferenceRuleGroupType routingPreferenceRuleGroupType, int index)
        {
            var groupType = (Autodesk.Revit.DB.RoutingPreferenceRuleGroupType)routingPreferenceRuleGroupType;
            return new RoutingPreferenceRuleWrapper(_manager.GetRule(groupType, index));
        }

        public PreferredJunctionType PreferredJunctionType
        {
            get
            {
                var junctionType = (PreferredJunctionType)_manager.PreferredJunctionType;
                return junctionType;
            }
        }

        public RoutingPreferenceManagerType RoutingPreferenceManagerType => _managerType;
    }
}
