using System.Collections.Generic;

namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's FailuresAccessor; only the members callers use.
    /// </summary>
    public interface IFailuresAccessor
    {
        System.Collections.Generic.IList<IFailureMessageAccessor> GetFailureMessages(FailureSeverity severity);
        System.Collections.Generic.IList<IFailureMessageAccessor> GetFailureMessages();
    }
}
