namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's SchemaBuilderFactory; only the members callers use.
    /// </summary>
    public interface ISchemaBuilderFactory
    {
    }
}
