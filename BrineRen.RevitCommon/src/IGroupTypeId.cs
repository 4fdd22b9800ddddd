namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's GroupTypeId; only the members callers use.
    /// </summary>
    public interface IGroupTypeId
    {
    }
}
