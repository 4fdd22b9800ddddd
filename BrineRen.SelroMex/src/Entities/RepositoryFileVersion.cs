using System;
using BrineRen.SelroMex.Enums;

namespace BrineRen.SelroMex.Entities
{
    /// <summary>
    /// File version entity
    /// </summary>
    public class RepositoryFileVersion
    {
        /// <summary>
        /// Unique ID
        /// </summary>
        public Guid FileVersionId { get; set; }

        /// <summary>
        /// Design program for file version
        /// </summary>
        public DesignProgram DesignProgram { get; set; }

        /// <summary>
        /// Assigned when a file with a duplicate is uploaded to Unifi
        /// </summary>
        public string OriginalFilename { get; set; }

        /// <summary>
        /// Server path name relative to ~/WEB/Repo/Files/
        /// </summary>
        public string ServerPath { get; set; }

        /// <summary>
        /// Revision number
        /// </summary>
        public int RepositoryNumber { get; set; }

        /// <summary>
        /// Flag that determines if this is a base file version
        /// </summary>
        public bool IsBaseVersion { get; set; }

        /// <summary>
        /// Material Class, only used to generate render preview
        /// </summary>
        public string MaterialClass { get; set; }

        /// <summary>
        /// Fill Pattern, only used to generate render preview
        /// </summary>
        public string FillPatternType { get; set; }

        /// <summary>
        /// Indictates whether type catalog is embedded within family file
        /// </summary>
        public bool HasTypeCatalog { get; set; }
    }
}
