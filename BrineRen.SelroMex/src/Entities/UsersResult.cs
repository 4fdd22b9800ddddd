/*
 * Returns a success flag and message, with users split into active and inactive lists that both
 * start empty rather than null.
 */
using System.Collections.Generic;

namespace BrineRen.SelroMex.Entities
{
    public class UsersResult
    {
        public bool Success { get; set; }
        public string Message { get; set; }
        public List<UserProfileModel> ActiveUsers { get; set; } = new List<UserProfileModel>();
        public List<UserProfileModel> InactiveUsers { get; set; } = new List<UserProfileModel>();
    }
}
