/*
 * Top-level container pairing collection metadata with the collected data, and it passes null to
 * the BaseProcessableData constructor.
 */
using BrineRen.BraririaCore.DataProcessing;

namespace BrineRen.RevitToolbar.DataModels.Analytics
{
    public class AnalyticsDataModel : BaseProcessableData
    {
        public AnalyticsMetadata Metadata { get; set; }

        public AnalyticsData Data { get; set; }

        public AnalyticsDataModel() : base(null)
        {
        }

        /// <summary>
        /// Reports equality with any other BaseProcessableData, whatever its contents.
        /// </summary>
        public override bool Equals(BaseProcessableData other) => true;
    }

}
