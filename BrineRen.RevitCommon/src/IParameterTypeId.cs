namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's ParameterTypeId; only the members callers use.
    /// </summary>
    public interface IParameterTypeId
    {
    }
}
