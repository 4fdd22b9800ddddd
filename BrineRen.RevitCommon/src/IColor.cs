namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's Color; only the members callers use.
    /// </summary>
    public interface IColor
    {
        byte Red { get; set; }
        byte Green { get; set; }
        byte Blue { get; set; }
    }
}
