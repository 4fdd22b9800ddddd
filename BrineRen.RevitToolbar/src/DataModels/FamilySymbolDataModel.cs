using BrineRen.RevitCommon;

namespace BrineRen.RevitToolbar.DataModels
{
    /// <summary>
    /// A family type or a system type; only system types are exported one by one.
    /// </summary>
    public class FamilySymbolDataModel : ElementDataModel
    {
        public IElementId SystemTypeId { get; set; }

        public string FamilyName { get; set; }

        public string CategoryName { get; set; }

        public bool IsSystemType { get; set; }

        public byte[] PreviewImageBytes { get; set; }
    }
}
