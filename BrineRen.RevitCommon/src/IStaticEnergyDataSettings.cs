namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's StaticEnergyDataSettings; only the members callers use.
    /// </summary>
    public interface IStaticEnergyDataSettings
    {
    }
}
