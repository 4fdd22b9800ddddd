using System.Collections.Generic;

namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's AlphanumericRevisionSettings; only the members callers use.
    /// </summary>
    public interface IAlphanumericRevisionSettings
    {
        string Prefix { get; }
        string Suffix { get; }
        IList<string> GetSequence();
    }
}
