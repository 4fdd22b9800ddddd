/*
 * Filter option that pairs a display name with a tag and a selection state.
 */
namespace BrineRen.ValviNor.UI.DataModels
{
    public class FilterDataModel
    {
        public string Name { get; set; }
        public string Tag { get; set; }
        public bool IsSelected { get; set; }
    }
}
