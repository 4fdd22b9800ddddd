/*
 * Groups resource-type strings by service; Policy uses Authorize.Policy as the resource segment of
 * each id it builds.
 */
namespace BrineRen.SelroMex.Authorization
{
    public class Resources
    {
        public class Licensing
        {
            public const string Company = "company";
            public const string User = "user";
            public const string Usergroup = "usergroup";
            public const string OwnedAccount = "owned_account";
        }
        /// <summary>
        /// Only one resource type is defined for this service.
        /// </summary>
        public class Authorize
        {
            public const string Policy = "policy";
        }
    }
}
