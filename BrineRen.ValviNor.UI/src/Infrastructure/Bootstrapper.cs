using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using CommonServiceLocator;
using Prism.Events;
using BrineRen.ValviNor.UI.DataModels;
using BrineRen.ValviNor.UI.ViewModels;
using BrineRen.ValviNor.UI.Views;

namespace BrineRen.ValviNor.UI.Infrastructure
{
  /// <summary>
  /// Start of the catalogue: call Run on the host's UI thread (STA with a running dispatcher).
  /// </summary>
  public static class Bootstrapper
  {
    /// <summary>
    /// Sets up the service locator, opens the main window over its view model and loads the
    /// catalogue behind the splash and loading screens.
    /// </summary>
    public static MainWindowView Run(int revitYear, int designProgram)
    {
      var events = new EventAggregator();
      ServiceLocator.SetLocatorProvider(() => new EventAggregatorServiceLocator(events));
      var viewModel = new MainWindowViewModel(revitYear, designProgram);
      var window = new MainWindowView {DataContext = viewModel};
      window.Show();
      Load(viewModel);
      return window;
    }

    private static async void Load(MainWindowViewModel viewModel)
    {
      viewModel.ShowProgress();
      viewModel.DorbeliaData = new ObservableCollection<DorbeliaDataModel>(await TransferService.FetchCatalogue());
      viewModel.Channels = viewModel.DorbeliaData.SelectMany(d => d.Channels ?? new List<ChannelDataModel>())
        .GroupBy(c => c.ChannelId).Select(g => g.First()).ToList();
      viewModel.RaiseChannelsTextChanged();
      viewModel.HideProgress();
      viewModel.HideSplashWindow();
    }
  }
}
