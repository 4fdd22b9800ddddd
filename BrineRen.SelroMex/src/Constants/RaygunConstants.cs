using System;
using System.Collections.Generic;
using System.Linq;
using BrineRen.SelroMex.Enums;

namespace BrineRen.SelroMex.Constants
{
    public static class RaygunConstants
    {
        /// <summary>
        /// The Raygun API key of each client type. The keys are placeholders: the real ones are not
        /// part of this source.
        /// </summary>
        public static readonly Dictionary<RaygunClientType, string> RaygunClients =
            Enum.GetValues(typeof(RaygunClientType)).Cast<RaygunClientType>()
                .ToDictionary(clientType => clientType, clientType => "RAYGUN_API_KEY_" + clientType);
    }
}
