/*
 * Groups collected image types and image instances. Both lists start empty, so callers can add to
 * them without null checks.
 */
using System.Collections.Generic;

namespace BrineRen.RevitToolbar.DataModels.Analytics
{
    public class AnalyticsImages
    {
        public List<AnalyticsImageType> ImageTypes { get; set; } = new List<AnalyticsImageType>();

        public List<AnalyticsImageInstance> ImageInstances { get; set; } = new List<AnalyticsImageInstance>();

        public AnalyticsImages()
        {

        }
    }
}
