using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace BrineRen.SelroMex.Entities
{
    /// <summary>
    /// UnifiProtocol Parsed Command
    /// </summary>
    [Serializable]
    public class UnifiCommand
    {
        /// <summary>
        /// Command Parameters
        /// </summary>
        public Dictionary<string, string> Parameters { get; set; }

        /// <summary>
        /// Command Action
        /// </summary>
        public string Action { get; set; }

        /// <summary>
        /// ToString Override
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // Serialises both properties with Newtonsoft's default settings, e.g.
            // {"Parameters":{...},"Action":"..."}; a null Parameters dictionary is written as null
            // rather than left out.
            return JsonConvert.SerializeObject(this);
        }
    }
}
