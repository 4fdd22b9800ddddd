/*
 * Reports the result of validating a user: a success flag or error message, plus identity,
 * company, licensing type, lease, groups and accessible repositories.
 */
using System;
using System.Collections.Generic;
using BrineRen.SelroMex.Enums;

namespace BrineRen.SelroMex.Entities
{
    public class ValidateUserResult
    {
        public bool Success { get; set; }
        public Guid UserId { get; set; }
        /// <summary>
        /// Usergroups and DiscoverRepositories are not initialized and stay null until assigned.
        /// </summary>
        public List<Guid> Usergroups { get; set; }
        public LicensingUserType UserType { get; set; }
        public Guid LeaseId { get; set; }
        public string Username { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string ErrorMessage { get; set; }
        public List<DiscoverRepository> DiscoverRepositories { get; set; }
        public Guid CompanyId { get; set; }
    }
}
