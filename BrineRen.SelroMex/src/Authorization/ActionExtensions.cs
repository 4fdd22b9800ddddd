/*
 * Tests a set of actions against one action; an empty set includes nothing.
 */
using System.Collections.Generic;
using System.Linq;

namespace BrineRen.SelroMex.Authorization
{
    public static class ActionExtensions
    {
        public static bool Includes(this IEnumerable<Action> actions, Action action)
        {
            // Any stops at the first element whose pattern covers the action.
            return actions.Any(a => a.Includes(action));
        }
    }
}
