/*
 * Describes one warning: its text, id, default resolution caption, severity, whether resolutions
 * exist and the elements it references.
 */
using System.Collections.Generic;
using BrineRen.RevitCommon;

namespace BrineRen.RevitToolbar.DataModels.Analytics
{
    public class AnalyticsWarning
    {
        public string Description { get; set; }

        public string Id { get; set; }

        public string DefaultResolutionCaption { get; set; }

        /// <summary>
        /// Null until assigned, since no list is created by default.
        /// </summary>
        public List<AnalyticsElementReference> FailingElements { get; set; }

        public string Severity { get; set; }

        public bool HasResolutions { get; set; }

        public AnalyticsWarning()
        {
        }
    }
}
