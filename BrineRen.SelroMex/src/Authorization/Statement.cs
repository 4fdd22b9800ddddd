using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using BrineRen.SelroMex.Entities;

namespace BrineRen.SelroMex.Authorization
{
    /// <summary>
    /// Allows or denies a set of actions on a set of resources.
    /// </summary>
    public class Statement
    {
        public Effect Effect { get; set; }

        [JsonProperty("Action")]
        public List<Action> Actions { get; set; } = new List<Action>();

        [JsonProperty("Resource")]
        public List<BraririaResourceName> Resources { get; set; } = new List<BraririaResourceName>();

        /// <summary>
        /// The statement's Effect when it names both the action and the resource, otherwise None.
        /// </summary>
        public Effect Evaluate(Action action, BraririaResourceName resource)
        {
            return Actions.Includes(action) && Resources.Any(r => r.Includes(resource)) ? Effect : Effect.None;
        }
    }
}
