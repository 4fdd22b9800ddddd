using System.Collections.Generic;

namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's Material; only the members callers use.
    /// </summary>
    public interface IMaterial : IElement
    {
        IElementId AppearanceAssetId { get; set; }
        IElementId StructuralAssetId { get; set; }
        Dictionary<string, IList<byte>> GetAssetFileData(IDocument doc, ISchema fileSchema, ISchema filesSchema, List<string> assetPaths);
        string MaterialClass { get; }
        IElementId ThermalAssetId { get; }
    }
}
