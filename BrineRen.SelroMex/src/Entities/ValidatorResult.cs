/*
 * Holds the identity, company, licensing, version and credential data produced by validation; its
 * nullable ids let an unset value be told apart from an empty one.
 */
using System;
using System.Collections.Generic;
using BrineRen.SelroMex.Enums;

namespace BrineRen.SelroMex.Entities
{
    public class ValidatorResult
    {
        public ValidatorResult()
        {
            MyUsergroups = new List<Guid>();
            Roles = new List<string>();
        }

        public Guid? CompanyId { get; set; }
        /// <summary>
        /// CreationTime is not stored; it returns the current local time on every read.
        /// </summary>
        public DateTime CreationTime => System.DateTime.Now;
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public Guid? LeaseId { get; set; }
        public List<Guid> MyUsergroups { get; set; }
        public List<string> Roles { get; set; }
        public Guid? UserId { get; set; }
        public LicensingUserType? UserType { get; set; }
        public VersionModel Version { get; set; }
        public string BearerAuth { get; set; }
        public string ApiKeyId { get; set; }
    }
}
