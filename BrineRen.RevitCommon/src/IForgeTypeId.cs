namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's ForgeTypeId; only the members callers use.
    /// </summary>
    public interface IForgeTypeId
    {
        string TypeId { get; set; }
        bool Empty();
    }
}
