using System;

namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's AssetPropertyString; only the members callers use.
    /// </summary>
    public interface IAssetPropertyString : IAssetProperty
    {
        String Value { get; set; }
    }
}
