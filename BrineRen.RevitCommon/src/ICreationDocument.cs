namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's CreationDocument; only the members callers use.
    /// </summary>
    public interface ICreationDocument : IItemFactoryBase
    {
    }
}
