/*
 * Groups a file's revision history into active revisions per Revit year and base files that each
 * hold their own revision list. The constructors start every list empty, so new histories can be
 * appended to without null checks.
 */
using System.Collections.Generic;

namespace BrineRen.SelroMex.Entities
{
    public class RepositoryFileHistory
    {
        public RepositoryFileHistory()
        {
            ActiveRevisions = new List<VersionRevision>();
            BaseFiles = new List<BaseFile>();
        }
        public List<VersionRevision> ActiveRevisions { get; set; }
        public List<BaseFile> BaseFiles { get; set; }

        /// <summary>
        /// Each active revision is identified by a Revit year plus an integer revision number.
        /// </summary>
        public class VersionRevision
        {
            public int RevitYear { get; set; }
            public int RevisionNumber { get; set; }
            public bool IsCloudGenerated { get; set; }
        }

        /// <summary>
        /// UploadDate, Status and ExtractionStatus are kept as plain text and are not parsed here.
        /// </summary>
        public class Revision
        {
            public int RevisionNumber { get; set; }
            public string UploadDate { get; set; }
            public string Status { get; set; }
            public string ExtractionStatus { get; set; }
            public string FileName { get; set; }
            public long FileSize { get; set; }
            public string Notes { get; set; }
            public string Author { get; set; }
        }

        public class BaseFile
        {
            public BaseFile()
            {
                this.Revisions = new List<Revision>();
            }

            public int RevitYear { get; set; }
            public List<Revision> Revisions { get; set; }
        }
    }
}
