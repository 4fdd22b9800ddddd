/*
 * Prism aggregator event whose payload is a search term string.
 */
using Prism.Events;

namespace BrineRen.ValviNor.UI.Events
{
    public class SearchWithTermEvent : PubSubEvent<string> { }
}
