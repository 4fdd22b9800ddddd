namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's FamilyLoadOptionsFactory; only the members callers use.
    /// </summary>
    public interface IFamilyLoadOptionsFactory
    {
    }
}
