using System;
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace BrineRen.SelroMex.Entities
{
    /// <summary>
    /// Subscription detail entity
    /// In 2.5 this entity is used only to
    /// store channel ID's - in that case usergroupId is unused.
    /// </summary>
    [DataContract]
    public class SubscriptionDetail
    {
        /// <summary>
        /// Channel Id
        /// </summary>
        [DataMember(Name = "channelId")]
        [JsonProperty(PropertyName = "channelId")]
        public Guid ChannelId { get; set; }

        /// <summary>
        /// Usergroup Id
        /// </summary>
        [DataMember(Name = "usergroupId")]
        [JsonProperty(PropertyName = "usergroupId")]
        public Guid UsergroupId { get; set; }
    }
}
