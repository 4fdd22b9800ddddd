namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's ParameterSet; only the members callers use.
    /// </summary>
    public interface IParameterSet
    {
    }
}
