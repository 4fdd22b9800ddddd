using System;
using System.Collections.Generic;

namespace BrineRen.SelroMex.Entities
{
    /// <summary>
    ///  Detail object per file for batch tag updates
    /// </summary>
    public class TagBatchActions
    {
        /// <summary>
        /// FileId
        /// </summary>
        public Guid FileId { get; set; }

        /// <summary>
        /// Filename
        /// </summary>
        public string Filename { get; set; }

        /// <summary>
        /// Tags added to file
        /// </summary>
        public List<string> Added { get; set; }

        /// <summary>
        /// Tags removed from file
        /// </summary>
        public List<string> Removed { get; set; }
    }
}
