using BrineRen.SelroMex.Enums;

namespace BrineRen.RevitToolbar.DataModels
{
    /// <summary>
    /// A drafting view or a schedule; FileType tells which handler exports it.
    /// </summary>
    public class ViewDataModel : ElementDataModel
    {
        public int ElementId { get; set; }

        public FileType FileType { get; set; }
    }
}
