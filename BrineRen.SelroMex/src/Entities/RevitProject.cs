using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;

namespace BrineRen.SelroMex.Entities
{
    /// <summary>
    /// Revit project entity
    /// </summary>
    public class RevitProject
    {
        /// <summary>
        /// Unique ID
        /// </summary>
        public Guid RevitProjectId { get; set; }

        /// <summary>
        /// Project Space ID in 2.5
        /// </summary>
        public Guid? ProjectSpaceId { get; set; }

        /// <summary>
        /// Company ID
        /// </summary>
        public Guid CompanyId { get; set; }

        /// <summary>
        /// Cloneable local path to the file on the users machine
        /// </summary>
        public string LocalPath { get; set; }

        /// <summary>
        /// Analytics enabled flag
        /// </summary>
        public bool? AnalyticsEnabled { get; set; }

        /// <summary>
        /// File name
        /// </summary>
        public string Filename { get; set; }

        /// <summary>
        /// Ignored flag
        /// </summary>
        public bool IsIgnored { get; set; }

        /// <summary>
        /// Deleted flag
        /// </summary>
        public bool IsDeleted { get; set; }

        /// <summary>
        /// Active Project Flag
        /// </summary>
        public bool IsActiveProject { get; set; }

        /// <summary>
        /// Date created, converted to user's local DateTime
        /// </summary>
        public DateTime? DateCreatedUtc { get; set; }

        /// <summary>
        /// Date added to project space on server, UTC
        /// </summary>
        public DateTime? DateAddedToProjectSpaceUtc { get; set; }

        /// <summary>
        /// This Revit project is bound to another project (eg. x/refs, top-level) currently open in Revit
        /// </summary>
        public bool IsOpenInRevit
        {
            // True only for a named file that has neither a Unifi ID nor a local path; a file with
            // a blank Filename is never counted as open.
            get { return !String.IsNullOrWhiteSpace(Filename) && RevitProjectId == Guid.Empty && String.IsNullOrEmpty(LocalPath); }
        }

        /// <summary>
        /// This is a known Unifi file
        /// </summary>
        public bool IsUnifiFile
        {
            // Any non-empty ID marks a known file, so this and IsLocalFile can never both be true.
            get { return this.RevitProjectId != Guid.Empty; }
        }

        /// <summary>
        /// This file is in a non-clonable folder
        /// </summary>
        public bool IsLocalFile
        {
            // A local file is one without a Unifi ID but with a path; a record with neither ID nor
            // path is neither local nor Unifi.
            get { return RevitProjectId == Guid.Empty && !String.IsNullOrEmpty(LocalPath); }
        }

        /// <summary>
        /// Gets or sets the extensible storage project ids string.
        /// </summary>
        /// <value>The extensible storage project ids string.</value>
        [JsonIgnore]
        public string ExtensibleStorageProjectIdsString
        {
            // Joins with no spaces, e.g. two IDs give "id1,id2", and an empty list gives "". This
            // throws if ExtensibleStorageProjectIds has been set to null.
            get { return String.Join(",", ExtensibleStorageProjectIds.Select(id => id.ToString()).ToArray()); }
            set
            {
                // A null input and an input with no parseable IDs both end as an empty list, never
                // null, so the getter keeps working after any assignment.
                this.ExtensibleStorageProjectIds = (value == null ?
                    default(List<Guid>) :
                    value.Split(',').Select(
                        id =>
                        {
                            Guid result;
                            // Entries that do not parse as a Guid, including empty pieces from
                            // ",," or a trailing comma, are dropped silently rather than failing
                            // the whole string.
                            if (!Guid.TryParse(id, out result))
                            {
                                return default(Guid?);
                            }
                            return result;
                        })
                        .Where(id => id.HasValue)
                        .OfType<Guid>()
                        .ToList()) ?? new List<Guid>();
            }
        }

        /// <summary>
        /// Revit 2019 new feature for changing the GUID
        /// </summary>
        public List<Guid> ExtensibleStorageProjectIds { get; set; } = new List<Guid>();
    }
}
