/*
 * Carries the outcome of a command as a success flag, name, message and arbitrary data payload,
 * serialized by Newtonsoft.Json under lower-case property names.
 */
using Newtonsoft.Json;
using System;

namespace BrineRen.SelroMex.Entities
{
    [Serializable]
    public class BraririaCommandResponse
    {
        /// <summary>
        /// A default instance reports success, with an empty name and message and null data.
        /// </summary>
        public BraririaCommandResponse() : this(true, string.Empty, string.Empty, null)
        {

        }

        public BraririaCommandResponse(bool success, string name, string message, object data)
        {
            Success = success;
            Name = name;
            Message = message;
            Data = data;
        }

        [JsonProperty("name")]
        public string Name { get; set; }

        [JsonProperty("message")]
        public string Message { get; set; }

        [JsonProperty("success")]
        public bool Success { get; set; }

        [JsonProperty("data")]
        public Object Data { get; set; }
    }
}
