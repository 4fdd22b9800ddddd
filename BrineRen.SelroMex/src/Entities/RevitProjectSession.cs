using System;

namespace BrineRen.SelroMex.Entities
{
    /// <summary>
    /// Revit project session entity
    /// </summary>
    public class RevitProjectSession
    {
        /// <summary>
        /// Unique ID
        /// </summary>
        public Guid RevitProjectSessionId { get; set; }

        /// <summary>
        /// Unique ID of the project file
        /// </summary>
        public Guid RevitProjectId { get; set; }

        /// <summary>
        /// Local Path
        /// </summary>
        public string LocalPath { get; set; }

        /// <summary>
        /// Central model path
        /// </summary>
        public string CentralModelPath { get; set; }

        /// <summary>
        /// Windows username
        /// </summary>
        public string WindowsUsername { get; set; }

        /// <summary>
        /// Domain name
        /// </summary>
        public string DomainName { get; set; }

        /// <summary>
        /// Computer name
        /// </summary>
        public string ComputerName { get; set; }

        /// <summary>
        /// Version of Revit
        /// </summary>
        public string RevitVersion { get; set; }

        /// <summary>
        /// Unifi username
        /// </summary>
        public string UnifiUsername { get; set; }

        /// <summary>
        /// Unifi lease id
        /// </summary>
        public Guid? UnifiLeaseId { get; set; }

        /// <summary>
        /// Date time opened
        /// </summary>
        public DateTime OpenDateTime { get; set; }

        /// <summary>
        /// Deleted flag
        /// </summary>
        public bool IsDeleted { get; set; }

        /// <summary>
        /// extensible storage project id
        /// </summary>
        public Guid ExtensibleStorageId { get; set; }
    }
}
