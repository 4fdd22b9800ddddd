namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's ItemFactoryBase; only the members callers use.
    /// </summary>
    public interface IItemFactoryBase
    {
    }
}
