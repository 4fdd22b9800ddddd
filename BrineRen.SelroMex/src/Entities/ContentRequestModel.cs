namespace BrineRen.SelroMex.Entities
{
    /// <summary>
    /// A request for content, as listed in a user's notifications.
    /// </summary>
    public class ContentRequestModel
    {
    }
}
