/*
 * Prism aggregator event that passes a DorbeliaDataModel item to subscribers.
 */
using Prism.Events;
using BrineRen.ValviNor.UI.DataModels;
namespace BrineRen.ValviNor.UI.Events
{
    public class SelectedItemEvent : PubSubEvent<DorbeliaDataModel> { }

}
