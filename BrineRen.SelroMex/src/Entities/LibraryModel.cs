using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using BrineRen.SelroMex.Enums;

namespace BrineRen.SelroMex.Entities
{
    /// <summary>
    /// A library inside a repository, together with the users and user groups that may view or
    /// administer it. The DataContract marks which members are serialized.
    /// </summary>
    [DataContract]
    public class LibraryModel
    {
        public LibraryModel()
        {
            // The four access lists start out empty so callers can add to them without a null
            // check. A deserializer may still replace them with null.
            AccessibleUserGroups = new List<CompanySecuredEntity>();
            AccessibleUsers = new List<CompanySecuredEntity>();
            AdminUsers = new List<CompanySecuredEntity>();
            AdminUserGroups = new List<CompanySecuredEntity>();
            // One day after DateTime.MinValue serves as the "not set" value here. It is the same
            // value RepositoryFile and PortalRepositoryFile use for OriginalDateAdded.
            DateCreated = DateTime.MinValue.AddDays(1);
        }
        /// <summary>
        /// Guid that is unique to each Library
        /// </summary>
        [DataMember]
        public Guid LibraryId { get; set; }
        /// <summary>
        /// The name of the Library
        /// </summary>
        [DataMember]
        public string Name { get; set; }
        /// <summary>
        /// The Id of the Repository this Library belongs to
        /// </summary>
        [DataMember]
        public Guid RepositoryId { get; set; }
        /// <summary>
        /// Type of Library (Industry, Private, Office, Public) A Public library type will always be present and cannot be changed.
        /// </summary>
        [DataMember]
        public LibraryType LibraryType { get; set; }
        [DataMember]
        public Guid CompanyId { get; set; }
        [DataMember]
        public string CompanyName { get; set; }
        [DataMember]
        public DateTime DateCreated { get; set; }
        [DataMember]
        public bool IsProtected { get; set; }
        [DataMember]
        public List<CompanySecuredEntity> AccessibleUsers { get; set; }
        [DataMember]
        public List<CompanySecuredEntity> AccessibleUserGroups { get; set; }
        [DataMember]
        public List<CompanySecuredEntity> AdminUsers { get; set; }
        [DataMember]
        public List<CompanySecuredEntity> AdminUserGroups { get; set; }
        /// <summary>
        /// This is not a DataMember, so it is computed on every read and never serialized.
        /// </summary>
        public string DisplayName
        {
            get
            {
                string withCompanyName = Name + " (" + CompanyName + ")";
                // Company and Public libraries get the company name appended, for example "Doors
                // (Acme)". Any other type shows only Name. A null CompanyName gives "Doors ()".
                return LibraryType == LibraryType.Company ||
                    LibraryType == LibraryType.Public ? withCompanyName : Name;
            }
        }

        public override string ToString()
        {
            return string.Format("{0} - {1}", Name, LibraryId);
        }
    }
}
