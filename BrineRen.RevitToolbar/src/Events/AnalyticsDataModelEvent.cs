using Prism.Events;
using BrineRen.RevitToolbar.DataModels.Analytics;

namespace BrineRen.RevitToolbar.Events
{
    /// <summary>
    /// Published with the project analytics collected from a document, for sending.
    /// </summary>
    public class AnalyticsDataModelEvent : PubSubEvent<AnalyticsDataModel>
    {
    }
}
