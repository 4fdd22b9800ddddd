using BrineRen.RevitCommon.Enums;

namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's RevisionSettings; only the members callers use.
    /// </summary>
    public interface IRevisionSettings : IElement
    {
        IAlphanumericRevisionSettings GetAlphanumericRevisionSettings(IDocument doc);
        INumericRevisionSettings GetNumericRevisionSettings(IDocument doc);
        bool IsAcceptableRevisionCloudSpacing(double v);
        double RevisionCloudSpacing { get; }
        RevisionNumbering RevisionNumbering { get; }
    }
}
