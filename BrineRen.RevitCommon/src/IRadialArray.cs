namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's RadialArray; only the members callers use.
    /// </summary>
    public interface IRadialArray : IBaseArray
    {
    }
}
