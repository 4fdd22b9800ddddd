namespace BrineRen.RevitToolbar.Interfaces
{
    /// <summary>
    /// Data about the signed-in user.
    /// </summary>
    public interface IUserData
    {
    }
}
