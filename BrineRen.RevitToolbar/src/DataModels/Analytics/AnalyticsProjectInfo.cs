/*
 * A plain settable holder in which only Phases starts initialised, so every other reference member
 * is null until it is set.
 */
using System.Collections.Generic;
using BrineRen.RevitToolbar.DataModels.Analytics.RevisionInfo;

namespace BrineRen.RevitToolbar.DataModels.Analytics
{
    /// <summary>
    /// Document-wide facts: file, units, project information, location, phases and total area.
    /// </summary>
    public class AnalyticsProjectInfo
    {
        public string ProjectName { get; set; }

        public string BuildingName { get; set; }

        public string BuildingType { get; set; }

        public string Geolocation { get; set; }

        public string ModelPath { get; set; }

        public string FileSize { get; set; }

        /// <summary>
        /// FileSize is a string and FileSizeBytes a number; they are set separately, and nothing
        /// here keeps them consistent.
        /// </summary>
        public long FileSizeBytes { get; set; }

        public string ProjectUnits { get; set; }

        public string BuildingArea { get; set; }

        /// <summary>
        /// BuildingArea is kept as a string, so its units travel in this separate field.
        /// </summary>
        public string BuildingAreaUnits { get; set; }

        public AnalyticsRevisionInfo RevisionInfo { get; set; }

        public List<AnalyticsPhase> Phases { get; set; } = new List<AnalyticsPhase>();
    }
}
