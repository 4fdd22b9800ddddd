namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's CreationApplication; only the members callers use.
    /// </summary>
    public interface ICreationApplication
    {
    }
}
