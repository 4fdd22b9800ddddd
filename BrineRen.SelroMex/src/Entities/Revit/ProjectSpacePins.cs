/*
 * Holds the library and channel ids pinned to a project space, with comma-joined string forms for
 * storage.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using Newtonsoft.Json;

namespace BrineRen.SelroMex.Entities.Revit
{
    public class ProjectSpacePins
    {
        #region Instance Properties

        public Guid ProjectSpaceId { get; set; }

        /// <summary>
        /// Both lists start empty rather than null.
        /// </summary>
        public List<Guid> LibraryIds { get; set; } = new List<Guid>();

        public List<Guid> ChannelIds { get; set; } = new List<Guid>();

        /// <summary>
        /// JsonIgnore keeps only the list form in JSON.
        /// </summary>
        [JsonIgnore]
        public string LibraryIdsString
        {
            get
            {
                // Joins the Guids with commas, e.g. two ids become "id1,id2"; an empty list gives
                // "".
                return string.Join(",", LibraryIds.Select(id => id.ToString()));
            }
            set
            {
                // Splits on commas and keeps only parts that parse as Guids, e.g. "id1,bad" gives
                // [id1]; null or "" gives an empty list.
                LibraryIds = value?.Split(',')
                    .Select(id => Guid.TryParse(id, out Guid guid) ? guid : (Guid?)null)
                    .Where(id => id.HasValue)
                    .OfType<Guid>()
                    .ToList() ?? new List<Guid>();
            }
        }

        [JsonIgnore]
        public string ChannelIdsString
        {
            get
            {
                // Same format as LibraryIdsString.
                return string.Join(",", ChannelIds.Select(id => id.ToString()));
            }
            set
            {
                // Same parsing as LibraryIdsString: unparsable parts are dropped, and null becomes
                // an empty list.
                ChannelIds = value?.Split(',')
                    .Select(id => Guid.TryParse(id, out Guid guid) ? guid : (Guid?)null)
                    .Where(id => id.HasValue)
                    .OfType<Guid>()
                    .ToList() ?? new List<Guid>();
            }
        }

        #endregion
    }
}
