using System.Collections.ObjectModel;

namespace BrineRen.RevitToolbar.DataModels
{
    /// <summary>
    /// A category heading grouping the families listed under it.
    /// </summary>
    public class CategoryDataModel : ElementDataModel
    {
        public ObservableCollection<FamilyDataModel> Families { get; set; } = new ObservableCollection<FamilyDataModel>();
    }
}
