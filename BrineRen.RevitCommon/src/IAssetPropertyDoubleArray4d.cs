using System.Collections.Generic;

namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's AssetPropertyDoubleArray4d; only the members callers use.
    /// </summary>
    public interface IAssetPropertyDoubleArray4d : IAssetProperty
    {
        IList<double> GetValueAsDoubles();
    }
}
