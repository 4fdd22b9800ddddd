/*
 * A material listed for export: its element id and material class.
 */
using BrineRen.RevitCommon;

namespace BrineRen.RevitToolbar.DataModels
{
    public class MaterialDataModel : ElementDataModel
    {
        public IElementId MaterialId { get; set; }

        public string MaterialClass { get; set; }
    }
}
