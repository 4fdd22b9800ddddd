namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's ExternalDefinition; only the members callers use.
    /// </summary>
    public interface IExternalDefinition : IDefinition
    {
    }
}
