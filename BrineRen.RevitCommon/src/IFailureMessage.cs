using System.Collections.Generic;

namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's FailureMessage; only the members callers use.
    /// </summary>
    public interface IFailureMessage
    {
        string GetDefaultResolutionCaption();
        string GetDescriptionText();
        ICollection<IElementId> GetFailingElements();
        IFailureDefinitionId GetFailureDefinitionId();
        FailureSeverity GetSeverity();
        bool HasResolutions();
    }
}
