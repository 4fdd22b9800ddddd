namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's Units; only the members callers use.
    /// </summary>
    public interface IUnits
    {
        IFormatOptions GetFormatOptions(IForgeTypeId specTypeId);
        void SetFormatOptions(IForgeTypeId specTypeId, IFormatOptions options);
    }
}
