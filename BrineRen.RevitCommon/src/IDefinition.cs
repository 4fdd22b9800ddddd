namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's Definition; only the members callers use.
    /// </summary>
    public interface IDefinition
    {
        IForgeTypeId GetDataType();
        string Name { get; }
    }
}
