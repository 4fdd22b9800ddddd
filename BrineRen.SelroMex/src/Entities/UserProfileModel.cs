/*
 * Carries a user's profile, company, group memberships and login details, with separate fields for
 * the email and password of a user being created.
 */
using System;
using System.Collections.Generic;

namespace BrineRen.SelroMex.Entities
{
    public class UserProfileModel
    {
        public string Email { get; set; }
        public string NewUserEmail { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string NewUserPassword { get; set; }
        public string FullName { get; set; }

        public Boolean IsCompanyAdmin { get; set; }

        public Guid CompanyId { get; set; }
        public Guid CreatedByUserId { get; set; }
        public Guid? IdentityProviderId { get; set; }
        /// <summary>
        /// Each new instance starts with a fresh random UserId rather than null, and
        /// IncludedInUserGroupIds starts as an empty list.
        /// </summary>
        public Guid? UserId { get; set; } = Guid.NewGuid();
        public List<Guid> IncludedInUserGroupIds { get; set; } = new List<Guid>();
        public DateTime DateAdded { get; set; }
        public string Role { get; set; }
        public string Location { get; set; }
        public DateTime? LastLogin { get; set; }
    }
}
