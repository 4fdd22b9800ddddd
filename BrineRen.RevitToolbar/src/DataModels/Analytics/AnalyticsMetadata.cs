/*
 * Describes one analytics collection run. It holds the format version and type, the host
 * application and its version, author, timestamp and notes. It also holds the triggering event,
 * save and sync-with-central durations, the project ids involved and the collection settings used.
 * Every value is a plain property set by the caller.
 */
using System.Collections.Generic;
using BrineRen.SelroMex.ProjectAnalytics;

namespace BrineRen.RevitToolbar.DataModels.Analytics
{
    public class AnalyticsMetadata
    {
        public string Version { get; set; }

        public string Type { get; set; }

        public string Application { get; set; }

        public string AppVersion { get; set; }

        public string Author { get; set; }

        public string Timestamp { get; set; }

        public string Notes { get; set; }

        public string CollectedFromEvent { get; set; }

        public double SaveDuration { get; set; }

        public double SyncWithCentralDuration { get; set; }

        /// <summary>
        /// Null until assigned, since no list is created by default.
        /// </summary>
        public List<System.Guid> RevitProjectIds { get; set; }

        public DataCollectionSettings DataCollectionSettings { get; set; }

        public string Language { get; set; }

        public string Product { get; set; }

        public string SharedParameterFileName { get; set; }
        public string SubVersionName { get; set; }
        public string VersionName { get; set; }
        public string VersionNumber { get; set; }

    }
}
