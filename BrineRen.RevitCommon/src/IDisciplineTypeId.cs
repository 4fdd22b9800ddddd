namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's DisciplineTypeId; only the members callers use.
    /// </summary>
    public interface IDisciplineTypeId
    {
    }
}
