namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's LabelUtils; only the members callers use.
    /// </summary>
    public interface ILabelUtils
    {
    }
}
