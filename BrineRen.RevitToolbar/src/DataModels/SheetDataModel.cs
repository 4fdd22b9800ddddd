using BrineRen.SelroMex.Enums;

namespace BrineRen.RevitToolbar.DataModels
{
    /// <summary>
    /// A sheet; only sheets without plan, 3D, section or legend views are exportable.
    /// </summary>
    public class SheetDataModel : ElementDataModel
    {
        public int ElementId { get; set; }

        public string SheetNumber { get; set; }

        public bool IsPlaceholder { get; set; }

        public bool Exportable { get; set; }

        public FileType FileType { get; set; }
    }
}
