using Prism.Events;
using BrineRen.BraririaCore.DataProcessing;

namespace BrineRen.RevitToolbar.Events
{
    /// <summary>
    /// Published with a usage metric, such as the time an analytics refresh took.
    /// </summary>
    public class MetricEvent : PubSubEvent<BaseProcessableData>
    {
    }
}
