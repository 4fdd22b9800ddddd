using System;
using System.Collections.Generic;
using BrineRen.SelroMex.Enums;
using BrineRen.SelroMex.Entities.Licensing;

namespace BrineRen.SelroMex.Entities
{
    /// <summary>
    /// A response object when requesting or checking a Login.
    /// </summary>
    public class LoginResult
    {
        /// <summary>
        /// A bool value indicating whether the user was authenitcated. Returns true if the user was authenticated. 
        /// </summary>
        public bool Success { get; set; }
        /// <summary>
        /// A GUID that is used to reference the user.
        /// </summary>
        public Guid UserId { get; set; }
        /// <summary>
        /// A GUID that is used to reference the user's company.
        /// </summary>
        public Guid CompanyId { get; set; }
        /// <summary>
        /// Null when the user holds no license.
        /// </summary>
        public Guid? LicenseId { get; set; }
        /// <summary>
        /// The <see cref="LicenseType">license type</see> of the user.
        /// </summary>
        public int LicenseType { get; set; }
        /// <summary>
        /// The <see cref="LicensingUserType">USer Type</see> of the user.
        /// </summary>
        [Obsolete("Removed after 3.4.0.0. Use UserType instead.")]
        public bool IsCompanyAdmin { get; set; }
        /// <summary>
        /// When present, Payload parses this with the exact pattern "yyyy-MM-ddTHH:mm:ss.fffZ", and
        /// any other format throws. When null, the token expiry falls back to MinutesTokenValidFor.
        /// </summary>
        public string LicenseDue { get; set; }
        public string ErrorMessage { get; set; }
        /// <summary>
        /// Payload turns each entry into Read/Write/Admin roles. If this is null when the Payload
        /// is built, ValidatorResult throws.
        /// </summary>
        public List<DiscoverRepository> DiscoverRepositories { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public Uri IdentityProviderUrl { get; set; }
        public Guid SsoSessionId { get; set; }
        public bool SsoRequired { get; set; }
        public string Username { get; set; }
        public LicensingUserType UserType { get; set; }
        public string WebToken { get; set; }
        /// <summary>
        /// Must not be null when building a Payload, because its constructor enumerates it
        /// directly.
        /// </summary>
        public List<UsergroupSimple> MyUserGroups { get; set; }
        public string VersionString { get; set; }
        public string IssuerName { get; set; }
        public bool CompanyAllowsRegularUsersToAddRemoveTags { get; set; }
    }
}
