/*
 * Lightweight pointer to an element, holding both its integer id and its unique id string.
 */
namespace BrineRen.RevitToolbar.DataModels.Analytics
{
    public class AnalyticsElementReference
    {
        public int ElementId { get; set; }

        public string UniqueId { get; set; }

        public AnalyticsElementReference()
        {
        }
    }
}
