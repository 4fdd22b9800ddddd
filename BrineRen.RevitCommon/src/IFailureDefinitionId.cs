namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's FailureDefinitionId; only the members callers use.
    /// </summary>
    public interface IFailureDefinitionId : IGuidEnum
    {
    }
}
