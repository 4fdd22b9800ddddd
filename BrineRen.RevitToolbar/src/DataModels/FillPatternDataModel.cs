using BrineRen.RevitCommon;

namespace BrineRen.RevitToolbar.DataModels
{
    public class FillPatternDataModel : ElementDataModel
    {
        public IElementId Id { get; set; }

        /// <summary>
        /// The pattern's target (drafting or model), the group it is listed under.
        /// </summary>
        public string FillPatternType { get; set; }

        public bool IsSolidFill { get; set; }
    }
}
