/*
 * Wraps one routing preference rule, exposing its part id, its description and a simplified size
 * range. The size properties read the range only when the rule has exactly one criterion and that
 * criterion is a PrimarySizeCriterion. Every other shape of rule yields null.
 */
using BrineRen.RevitCommon;

namespace BrineRen.Revit
{
    public class RoutingPreferenceRuleWrapper : IRoutingPreferenceRule
    {
        private Autodesk.Revit.DB.RoutingPreferenceRule _rule = null;

        public RoutingPreferenceRuleWrapper(Autodesk.Revit.DB.RoutingPreferenceRule rule)
        {
            _rule = rule;
        }

        /// <summary>
        /// This is an explicit interface implementation, so MEPPartId can only be reached through
        /// IRoutingPreferenceRule.
        /// </summary>
        IElementId IRoutingPreferenceRule.MEPPartId => new ElementIdWrapper(_rule.MEPPartId);

        public string Description => _rule.Description;

        public double? MaximumSize
        {
            get
            {
                // Example: a rule with one PrimarySizeCriterion spanning 0.1 to 0.5 gives
                // MaximumSize 0.5. A rule with two criteria gives null, even if its first
                // criterion is a size criterion.
                if (_rule.NumberOfCriteria == 1)
                {
                    var criterion = _rule.GetCriterion(0) as Autodesk.Revit.DB.PrimarySizeCriterion;
                    if ((criterion) != null)
                    {
                        return criterion.MaximumSize;
                    }
                    return null;
                }
                return null;
            }
        }

        public double? MinimumSize
        {
            get
            {
                // This uses the same test as MaximumSize, so the two always agree on whether a
                // range exists.
                if (_rule.NumberOfCriteria == 1)
                {
                    var criterion = _rule.GetCriterion(0) as Autodesk.Revit.DB.PrimarySizeCriterion;
                    if ((criterion) != null)
                    {
                        return criterion.MinimumSize;
                    }
                    return null;
                }
                return null;
            }
        }

        public int NumberOfCriteria => _rule.NumberOfCriteria;
    }
}
