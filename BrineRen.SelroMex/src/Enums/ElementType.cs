/*
 * Earlier element kinds with Description display names, marked Obsolete with a message pointing to
 * FileType.
 */
using System;
using System.ComponentModel;

namespace BrineRen.SelroMex.Enums
{
    [Obsolete("Obsolete after 2.2. We pretty much need to always use FileType instead of ElementType. If that's wrong, this will go away.")]
    public enum ElementType
    {
       /// <summary>
       /// Numbering starts at 1, so the default value 0 matches no member.
       /// </summary>
       [Description("Loadable Family")]
       LoadableFamily = 1,
       [Description("Drafting View")]
       DraftingView,
       [Description("System Family Type")]
        SystemFamily,
       [Description("Schedule")]
        ScheduleView
    }
}
