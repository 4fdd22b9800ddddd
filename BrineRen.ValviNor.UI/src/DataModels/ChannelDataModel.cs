/*
 * Channel entry with a display name, image address, id and selection flag.
 */
using System;

namespace BrineRen.ValviNor.UI.DataModels
{
    public class ChannelDataModel
    {
        public string Name { get; set; }
        public Boolean IsSelected { get; set; }
        public string ImageUrl { get; set; }
        public Guid ChannelId { get; set; }
    }
}
