namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's SpecTypeIdBoolean; only the members callers use.
    /// </summary>
    public interface ISpecTypeIdBoolean
    {
    }
}
