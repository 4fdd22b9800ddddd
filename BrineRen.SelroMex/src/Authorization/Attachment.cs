/*
 * Links one policy to one usergroup, both given as resource names.
 */
using BrineRen.SelroMex.Entities;

namespace BrineRen.SelroMex.Authorization
{
    public struct Attachment
    {
        public BraririaResourceName PolicyId { get; set; }
        public BraririaResourceName UsergroupId { get; set; }
    }
}
