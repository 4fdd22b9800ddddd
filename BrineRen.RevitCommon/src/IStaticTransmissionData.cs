namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's StaticTransmissionData; only the members callers use.
    /// </summary>
    public interface IStaticTransmissionData
    {
        ITransmissionData ReadTransmissionData(IModelPath path);
    }
}
