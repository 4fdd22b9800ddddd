namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's Settings; only the members callers use.
    /// </summary>
    public interface ISettings
    {
        ICategory GetCategory(BuiltInCategory catId);
    }
}
