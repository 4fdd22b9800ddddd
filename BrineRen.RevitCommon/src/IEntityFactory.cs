namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's EntityFactory; only the members callers use.
    /// </summary>
    public interface IEntityFactory
    {
    }
}
