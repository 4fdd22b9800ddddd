using BrineRen.RevitToolbar.Interfaces;

namespace BrineRen.RevitToolbar.Helpers
{
    /// <summary>
    /// The user data service bound in the kernel.
    /// </summary>
    public class UserDataHelper : IUserData
    {
    }
}
