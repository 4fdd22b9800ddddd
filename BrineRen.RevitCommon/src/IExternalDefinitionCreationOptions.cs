namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's ExternalDefinitionCreationOptions; only the members callers use.
    /// </summary>
    public interface IExternalDefinitionCreationOptions
    {
    }
}
