using System.Collections.Generic;
using System.Collections.ObjectModel;
using Prism.Mvvm;
using BrineRen.ValviNor.UI.DataModels;

namespace BrineRen.ValviNor.UI.ViewModels
{
  /// <summary>
  /// The items of one search, shown by SearchResultView.
  /// </summary>
  public class SearchResultViewModel : BindableBase
  {
    /// <summary>
    /// A null list leaves SearchResultCollection null: no search has run.
    /// </summary>
    public SearchResultViewModel(List<DorbeliaDataModel> results)
    {
      if (results != null)
        SearchResultCollection = new ObservableCollection<DorbeliaDataModel>(results);
    }

    public ObservableCollection<DorbeliaDataModel> SearchResultCollection { get; }

    /// <summary>
    /// Set by the result list; SearchResultView publishes it on a click.
    /// </summary>
    public DorbeliaDataModel SelectedItem { get; set; }
  }
}
