/*
 * Parses, matches and prints permission actions written as service:verb, where "*" in either part
 * matches anything, and Includes tests a pattern against a concrete action.
 */
using Newtonsoft.Json;

namespace BrineRen.SelroMex.Authorization
{
    [JsonConverter(typeof(ActionConverter))]
    public struct Action
    {
        public string Service { get; set; }
        public string Verb { get; set; }

        /// <summary>
        /// One part gives service "*", two give both parts, e.g. "licensing:read" gives licensing
        /// and read; three or more, such as "a:b:c", give a default Action with null parts.
        /// </summary>
        public static Action Parse(string str)
        {
            // Special case matching everything.
            if (str == "*")
                return new Action {Service = "*", Verb = "*"};

            // Otherwise, parse as "service:verb"
            var split = str.Split(':');
            switch (split.Length)
            {
                // When there is just a verb, assume that the service is "*".
                case 1:
                    return new Action {Service = "*", Verb = split[0]};
                case 2:
                    return new Action {Service = split[0], Verb = split[1]};
                default:
                    return new Action();
            }
        }

        /// <summary>
        /// Each part must be "*" or an exact, case-sensitive match, so "*:read" includes
        /// "licensing:read" but not "licensing:write".
        /// </summary>
        public bool Includes(Action action)
        {
            return (Service == "*" || Service == action.Service) && (Verb == "*" || Verb == action.Verb);
        }

        public override string ToString()
        {
            // Output parses back through Parse, e.g. the "*" action prints as "*:*".
            return Service + ":" + Verb;
        }
    }
}
