/*
 * Prism aggregator event whose payload is a channel Guid passed to subscribers.
 */
using System;
using Prism.Events;

namespace BrineRen.ValviNor.UI.Events
{
    public class SearchChannelEvent : PubSubEvent<Guid> { }
}
