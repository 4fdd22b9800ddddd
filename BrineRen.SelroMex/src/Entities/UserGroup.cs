/*
 * Plain data for a user group, flagging the default group and content request notification
 * recipients.
 */
using System;

namespace BrineRen.SelroMex.Entities
{
    public class UserGroup
    {
        public Guid UserGroupId { get; set; }
        public string Name { get; set; }
        public bool IsDefaultUsergroup { get; set; }
        public bool ReceivesContentRequestNotifications { get; set; }
    }
}
