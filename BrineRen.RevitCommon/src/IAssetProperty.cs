using System;
using System.Collections.Generic;

namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's AssetProperty; only the members callers use.
    /// </summary>
    public interface IAssetProperty
    {
        IList<IAssetProperty> GetAllConnectedProperties();
        String Name { get; }
    }
}
