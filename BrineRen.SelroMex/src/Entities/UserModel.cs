/*
 * Plain user record linking a user id and username to a company by id and name, with personal
 * names and user type.
 */
using System;
using BrineRen.SelroMex.Enums;

namespace BrineRen.SelroMex.Entities
{
    public class UserModel
    {
        public Guid UserId { get; set; }
        public string Username { get; set; }
        public Guid CompanyId { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string CompanyName { get; set; }
        public UserType UserType { get; set; }
    }
}
