/*
 * Content request notification kinds, each with Description display text.
 */
using System.ComponentModel;

namespace BrineRen.SelroMex.Enums
{
    public enum ContentRequestNotificationType
    {
        /// <summary>
        /// Numbering starts at 1, so the default value 0 matches no member.
        /// </summary>
        [Description("New Content Request")]
        NewContentRequest = 1,
        [Description("Content Request Status Update")]
        StatusUpdate,
        [Description("New Content Request Comment")]
        NewComment
    }
}
