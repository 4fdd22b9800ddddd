using System;

namespace BrineRen.SelroMex.Entities
{
    /// <summary>
    /// 	Used to define a parent folder for a SmartFolder, and optionally other SmartFolders and,
    /// 	lastly, Repos as well. This effectively creates something like a Windows Start Menu. This
    /// 	would be intended to be used exclusively for the Dashboard client features 
    ///     the All Repository client features.
    /// </summary>
    public class SavedSearchGroup
    {
        /// <summary>
        /// Gets or sets the SavedSearchgroupid.
        /// </summary>
        /// <value>The SavedSearchgroupid.</value>
        public virtual Guid SavedSearchGroupId { get; set; }
        /// <summary>
        /// Excluded from the database mapping so the old name does not create a second column;
        /// reading or writing it goes straight to SavedSearchGroupId.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.NotMappedAttribute]
        public Guid SmartFolderGroupId { get { return SavedSearchGroupId; } set { SavedSearchGroupId = value; } }
        
        /// <summary>
        /// Read-only string form of the ID, e.g. an empty ID gives
        /// "00000000-0000-0000-0000-000000000000". It has no setter, so deserialisation cannot
        /// change it, and it follows SavedSearchGroupId whenever that changes.
        /// </summary>
        public string Id { get { return SavedSearchGroupId.ToString(); } }
        /// <summary>
        /// Gets or sets the userid.
        /// </summary>
        /// <value>The userid.</value>
        public virtual Guid? UserId { get; set; }

        /// <summary>
        /// Gets or sets the companyid.
        /// </summary>
        /// <value>The companyid.</value>
        public virtual Guid? CompanyId { get; set; }

        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        /// <value>The name.</value>
        public virtual string Name { get; set; }
    }
}
