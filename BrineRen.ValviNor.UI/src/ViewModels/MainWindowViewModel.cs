/*
 * Drives the main window's search and insert workflow. It filters the DorbeliaData collection by
 * free text, by eight-digit product numbers or by channel, and turns the chosen item into a queued
 * insert command or an opened PDF. Text arrives through the FuzzyFilter setter or aggregator
 * events, ApplyFilter chooses the kind of search, and UpdateUiFromSearch publishes the results.
 * Each search builds a fresh SearchContext from the current standard and file-type selections, so
 * those selections must be set before it runs. Visibility flags are plain auto-properties, so
 * every change to them is followed by explicit RaisePropertyChanged calls naming them.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using MahApps.Metro.Controls;
using CommonServiceLocator;
using Newtonsoft.Json;
using Prism.Commands;
using Prism.Events;
using Prism.Mvvm;
using BrineRen.ValviNor.UI.API;
using BrineRen.ValviNor.UI.DataModels;
using BrineRen.ValviNor.UI.Enums;
using BrineRen.ValviNor.UI.Events;
using BrineRen.ValviNor.UI.Infrastructure;
using BrineRen.ValviNor.UI.Views;

namespace BrineRen.ValviNor.UI.ViewModels
{
  public class MainWindowViewModel : BindableBase
  {
    private readonly IEventAggregator _events;

    private string _fuzzyFilter;

    private DorbeliaDataModel _selectedItem;
    
    /// <summary>
    /// Created when the view model is constructed, shown at the start of the constructor, and stays
    /// open until HideSplashWindow is called.
    /// </summary>
    private readonly SplashWindow _splashWindow = new SplashWindow();

    /// <summary>
    /// Backing value for FileTypesText; the getter overwrites it from the current selection on
    /// every read.
    /// </summary>
    private string _fileTypesText = "Filter file types";
    
    private string _standardssText = "Filter standards";

    
    
    /// <summary>
    /// ServiceLocator must already be configured, because the constructor resolves the event
    /// aggregator from it. Standards and FileTypes are seeded from ApiHelpers before any search,
    /// since SelectedStandards and SelectedFileTypes read them.
    /// </summary>
    public MainWindowViewModel(int revitYear, int designProgramEnum)
    {
      _splashWindow.Show();
      
      IsHomePage = true;
      IsSearchVisible = false;
      RevitYear = revitYear;
      DesignProgram = designProgramEnum;
      DorbeliaData = new ObservableCollection<DorbeliaDataModel>();
      Standards = new ObservableCollection<FilterDataModel>(new ApiHelpers().Filters);
      FileTypes = new ObservableCollection<FileTypeDataModel>(new ApiHelpers().FileTypeIds);
      InsertCommand = new DelegateCommand(Insert, CanInsert);
      AboutAppCommand = new DelegateCommand(() =>
      {
        var aboutPage = new AboutWindowView();
        aboutPage.ShowDialog();
      });
      
      // go Back
      BackCommand = new DelegateCommand(() =>
      {
        // Returns to the home state and clears the selection; the SelectedItem setter also
        // disables InsertCommand. IsSearchingVisible is left as it was.
        IsHomePage = true;
        IsSearchVisible = false;
        SelectedItem = null;
        ResultsText = "";
        RaisePropertyChanged("IsHomePage");
        RaisePropertyChanged("IsSearchVisible");
        RaisePropertyChanged("IsBackButtonVisible");
        RaisePropertyChanged("ShowInsert");
        RaisePropertyChanged("ResultsText");
        SearchContext = new SearchContextModel();
      });

      _events = ServiceLocator.Current.GetInstance<IEventAggregator>();
      // The term event routes through the FuzzyFilter setter, so it runs ApplyFilter. The channel
      // event wraps its single Guid in a one-item list for SearchByChannel.
      _events.GetEvent<SelectedItemEvent>().Subscribe(c => SelectedItem = c);
      _events.GetEvent<SearchWithTermEvent>().Subscribe((s) => FuzzyFilter = s);
      _events.GetEvent<SearchChannelEvent>().Subscribe(c => SearchByChannel(new List<Guid> {c}));

      SearchContext = new SearchContextModel();
    }
    
    public string VersionNumber
    {
      get => "v" + Assembly.GetExecutingAssembly().GetName().Version.ToString().Substring(0, 3);
    }
    
    public List<ChannelDataModel> Channels { get; set; } = new List<ChannelDataModel>();
    
    public bool IsHomePage { get; set; } = true;

    public string ResultsText { get; set; } = "";

    public DelegateCommand AboutAppCommand { get; set; }

    public ObservableCollection<DorbeliaDataModel> DorbeliaData { get; set; }

    public ObservableCollection<FilterDataModel> Standards { get; set; }

    public ObservableCollection<FileTypeDataModel> FileTypes { get; set; }

    public ObservableCollection<string> SelectedStandards 
    {
      get
      {
        // An empty selection counts as every standard, so no standards picked means no standards
        // filter. Each read builds a new collection.
        return Standards.Any(x => x.IsSelected)
          ? new ObservableCollection<string>(Standards.Where(x => x.IsSelected).Select(x => x.Tag).ToList())
          : new ObservableCollection<string>(Standards.Select(x => x.Tag).ToList());
      }
    }

    public ObservableCollection<int> SelectedFileTypes
    {
      get
      {
        // With nothing selected this falls back to exactly RFA, SCHEDULE and PDF, not to every
        // entry in FileTypes.
        return FileTypes.Any(x => x.IsSelected)
          ? new ObservableCollection<int>(FileTypes.Where(x => x.IsSelected).Select(x => x.Id).ToList())
          : new ObservableCollection<int>(new List<int> {(int)FileType.RFA, (int)FileType.SCHEDULE, (int)FileType.PDF});
      }
    }
    
    public DorbeliaDataModel SelectedItem
    {
      get => _selectedItem;
      // Raises notifications for the properties derived from the selection and re-evaluates
      // CanExecute on InsertCommand, so the insert button follows the selection.
      set
      {
        _selectedItem = value;
        RaisePropertyChanged("IsItemSelected");
        RaisePropertyChanged("InsertText");
        RaisePropertyChanged("ShowInsert");
        InsertCommand.RaiseCanExecuteChanged();
      }
    }

    public SearchContextModel SearchContext { get; set; }
    
    /// <summary>
    /// Static, so every instance shares it. Insert sets it while a download or command is in
    /// progress, which makes CanInsert false.
    /// </summary>
    public static bool RevitCommandActive { get; set; } = false;

    public bool IsItemSelected => SelectedItem != null;

    public SearchResultViewModel SearchResultViewModel { get; private set; }
    
    public ProductLinesViewModel ProductLinesViewModel { get; private set; }
    
    public bool IsBackButtonVisible => IsSearchVisible && IsSearchingVisible;
    
    public bool IsSearchVisible { get; set; }
    
    public bool ShowInsert => IsSearchVisible && IsItemSelected;

    public bool IsSearchingVisible { get; set; }
    
    public bool IsLoadScreenVisible { get; set; }

    public string StandardssText
    {
      get
      {
        // Zero selected standards gives the placeholder, exactly one gives that standard's name,
        // and two or more give the multiple label.
        switch (Standards.Count(x => x.IsSelected))
        {
          case 0:
            _standardssText = "Filter standards";
            break;
          case 1:
            _standardssText = Standards.First(x => x.IsSelected).Name;
            break;
          default:
            _standardssText = "< Multiple Standards >";
            break;
        }        
        return _standardssText;
      }
      set => _standardssText = value;
    }

    public string FileTypesText
    {
      get
      {
        // Same rule as StandardssText: 0 gives the placeholder, 1 gives the type's name, 2 or more
        // give the multiple label.
        switch (FileTypes.Count(x => x.IsSelected))
        {
          case 0:
            _fileTypesText = "Filter file types";
            break;
          case 1:
            _fileTypesText = FileTypes.First(x => x.IsSelected).Name;
            break;
          default:
            _fileTypesText = "< Multiple File Types >";
            break;
        }        
        return _fileTypesText;
      }
      set => _fileTypesText = value;
    }
    
    public string InsertText
    {
      // With no item selected, FileType is null, which is not PDF, so the text is "INSERT". Only a
      // PDF item gives "OPEN PDF".
      get => SelectedItem?.FileType != FileType.PDF ? "INSERT" : SelectedItem?.FileType == FileType.PDF ? "OPEN PDF" : "";
    }

    public DelegateCommand InsertCommand { get; set; }

    public int RevitYear { get; set; }
    
    public int DesignProgram { get; set; }

    public string FuzzyFilter
    {
      get => _fuzzyFilter;
      // ApplyFilter runs synchronously before FuzzyFilter's own change is raised, so bindings see
      // the new results together with the new text.
      set {
        _fuzzyFilter = value;
        ApplyFilter();
        RaisePropertyChanged("FuzzyFilter");
      }
    }

    public DelegateCommand BackCommand { get; set; }

    public bool CanInsert()
    {
      return !RevitCommandActive && IsItemSelected;
    }

    /// <summary>
    /// An item is kept only if it matches at least one context tag exactly by LowerTagString,
    /// belongs to at least one context channel, and has one of the context file types. An RFA item
    /// in the channel but carrying no selected standard tag is excluded.
    /// </summary>
    public void SearchByChannel(List<Guid> channelIds)
    {
      SearchContext = new SearchContextModel(channelIds, SelectedStandards.ToList(), SelectedFileTypes.ToList());
      RaisePropertyChanged("Standards");
      IsHomePage = false;
      IsSearchVisible = true;
      ResultsText = "";

      SearchResultViewModel = new SearchResultViewModel(DorbeliaData.Where(x => SearchContext.Tags.Any(tag => 
          x.Tags.Any(fTag => fTag.LowerTagString==tag )) && SearchContext.Channels.Any(c => 
          x.Channels.Any(fc => fc.ChannelId == c)) && SearchContext.FileTypes.Any( ft => ft == (int)x.FileType)).ToList());
      
      ResultsText = SearchResultViewModel.SearchResultCollection.Count + " results";
      
      RaisePropertyChanged("SearchResultViewModel");
      RaisePropertyChanged("IsHomePage");
      RaisePropertyChanged("IsSearchVisible");
      RaisePropertyChanged("IsBackButtonVisible");
      RaisePropertyChanged("ResultsText");
    }

    private List<DorbeliaDataModel> SearchWithTerm(string searchTerm)
    {
      // A lone "*" is passed on as an empty term. If the context keeps it as is, Contains("") is
      // true for every title, so every titled item that passes the tag and file-type checks is
      // returned.
      SearchContext = new SearchContextModel(new List<string> {searchTerm=="*"?"":searchTerm} , SelectedStandards.ToList(), SelectedFileTypes.ToList());

      RaisePropertyChanged("Standards");
      IsHomePage = false;
      IsSearchVisible = true;
      ResultsText = "";
      RaisePropertyChanged("ResultsText");
      
      // Items with an empty title are skipped. The caller, not this method, publishes the returned
      // list.
      return DorbeliaData.Where(x => x.Title.Length > 0 && 
                          SearchContext.SearchTerms.Any(s => x.LowerTitle.Contains(s)) &&
                          x.Tags.Any(t => SearchContext.Tags.Any(sct => sct == t.LowerTagString)) &&
                          SearchContext.FileTypes.Any( ft => ft == (int)x.FileType)).ToList();
    }

    /// <summary>
    /// Runs in two stages. First it asks the catalogue for files whose "Product Model Number"
    /// parameter equals the first product number. Then it uses the returned titles, with " Master"
    /// removed, as search terms against the local DorbeliaData. Everything up to the first await
    /// runs synchronously on the caller's thread.
    /// </summary>
    private async Task<List<DorbeliaDataModel>> SearchWithProductNumbers(List<string> productNumbers)
    {
      RaisePropertyChanged("Standards");
      IsHomePage = false;
      IsSearchVisible = true;
      RaisePropertyChanged("IsHomePage");
      RaisePropertyChanged("IsSearchVisible");
      RaisePropertyChanged("IsBackButtonVisible");
      ResultsText = "";
      RaisePropertyChanged("ResultsText");
      
      var resultNames = new List<string>();

      var paramsSample = new List<Dictionary<string, string>>
      {
        new Dictionary<string, string> {{"Name", "Product Model Number"}, {"Value", productNumbers[0]}},
      };          
      
      var url = TransferService.CatalogueAddress + "/searchfiles";

      var content = new StringContent(JsonConvert.SerializeObject(new Dictionary<string,object>
      {
        {"size", 10000},
        {"terms", "*"},
        {"parameters", paramsSample},
        {"tags", new List<string>{"master"}},
        {"fileTypes", new ApiHelpers().FileTypeIds.Select(f=>f.Id).ToList()},
        {"jq","map(. as $root | {Brands, Channels, Tags,FileType, RepositoryFileId, CurrentRevisionId, Title, Filename, PreviewImageUrl, HasTypeCatalog, RevisionNumber, Category, Created: .Revisions[0]? | .Created, Parameters: (.Parameters // []) | map({Name,Value,RevitYear})})"}
      }));
      
      content.Headers.ContentType = new MediaTypeHeaderValue("application/json");

      // A failed status or a response that does not deserialize leaves resultNames empty, and that
      // leads to the empty result at the end.
      using (var httpClient = new HttpClient())
      {
        var httpResponse = await httpClient.PostAsync(url, content);
        if (httpResponse.IsSuccessStatusCode)
        {                  
          var responseJson = httpResponse.Content.ReadAsStringAsync().Result;
          try
          {
            var fileList = JsonConvert.DeserializeObject<List<DorbeliaDataModel>>(responseJson);
            // A catalogue title such as "Valve A Master" becomes "Valve A".
            resultNames = fileList.Select(f=>f.Title.Replace(" Master","")).ToList();
          }
          catch (Exception )
          {
          }
        }
      }      

      SearchContext = new SearchContextModel(resultNames, SelectedStandards.ToList(), SelectedFileTypes.ToList());
      RaisePropertyChanged("Standards");
      IsHomePage = false;
      IsSearchVisible = true;
      ResultsText = "";
      RaisePropertyChanged("ResultsText");
      if (resultNames.Count>0)
      {
        // Each escaped term must be followed by whitespace or the end of the title. For the terms
        // "a" and "b.c" the pattern is a($|\s)|b\.c($|\s), so "b.c" matches "x b.c" but not
        // "b.cd".
        Regex pnResultTitlesRegex = new Regex(string.Join("($|\\s)|",SearchContext.SearchTerms.Select(Regex.Escape))+"($|\\s)");
        return DorbeliaData.Where(x => x.Title.Length > 0 && 
                                       pnResultTitlesRegex.Matches(x.Title.ToLower()).Count > 0 && 
                                       x.Tags.Any(t => SearchContext.Tags.Any(sct => sct == t.LowerTagString)) &&
                                       SearchContext.FileTypes.Any( ft => ft == (int)x.FileType)).ToList();          
      }
      // A length is never negative, so this returns an empty list of the same type.
      return DorbeliaData.Where(x => x.Title.Length == -1).ToList();
    }
    
    public void HideSplashWindow()
    {
      _splashWindow.Close();
    }

    /// <summary>
    /// Posts Utilities.StandardRequests with a bearer token and blocks until the response arrives.
    /// It returns the body, or an empty string when the status is not successful or the body is
    /// empty.
    /// </summary>
    private string FetchAssetsFromApi(string token)
    {
      using (var httpClient = new HttpClient())
      {
        const string url = "https://licensing.vendor.example/addins/paints/api/searchfiles";
        var content = new StringContent(JsonConvert.SerializeObject(Utilities.StandardRequests));
        httpClient.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", token);
        content.Headers.ContentType = new MediaTypeHeaderValue("application/json");

        HttpResponseMessage httpResponse = httpClient.PostAsync(url, content).Result;

        if (httpResponse.IsSuccessStatusCode)
        {
          var responseJson = httpResponse.Content.ReadAsStringAsync();

          if (!string.IsNullOrEmpty(responseJson.Result))
          {
            return responseJson.Result;
          }
        }
        return string.Empty;
      }
    }
    
    /// <summary>
    /// The flag is set, and CanExecute re-evaluated, before the blocking download, so the command
    /// is disabled while it runs. The finally block clears the flag, and assigning SelectedItem to
    /// itself re-runs its setter, which re-enables the command even if the download threw.
    /// </summary>
    private void Insert()
    {
      RevitCommandActive = true;
      RaisePropertyChanged("Insert");
      RaisePropertyChanged("RevitCommandActive");
      InsertCommand.RaiseCanExecuteChanged();
      
      try
      {
        // SCHEDULE and PDF are handled explicitly; every other file type is inserted as a family.
        if(SelectedItem.FileType == FileType.SCHEDULE)
          DownloadAndQueueCommand("InsertSchedule");
        else if(SelectedItem.FileType == FileType.PDF)
          DownloadAndOpenPdf();
        else
          DownloadAndQueueCommand("InsertFamily");
      }
      finally
      {
        RevitCommandActive = false;
        RaisePropertyChanged("RevitCommandActive");
        SelectedItem = SelectedItem;
      }
    }
    
    private void DownloadAndOpenPdf()
    {
      var loadPage = new ProgressWindow();
      loadPage.Show();

      try
      {
        // Blocks until the download finishes, then hands the first returned path to Process.Start.
        // The progress window closes whether or not this throws.
        var pdfFiles = TransferService.DownloadAssets(SelectedItem.CurrentRevisionId, DesignProgram, SelectedItem.Title, false, (int)SelectedItem.FileType).Result;
        Process.Start(pdfFiles.First());
      }
      finally
      {
        loadPage.Close();
      }
    }

    /// <summary>
    /// Builds a one-entry map from the downloaded file's path to the command data (name, file type
    /// and types to insert) and adds it to CommandQueue.
    /// </summary>
    private void DownloadAndQueueCommand(string commandName)
    {
      var loadPage = new ProgressWindow();
      loadPage.Show();

      try
      {
        var types = new List<string>();
        var commandDataDict = new Dictionary<string,Dictionary<string,object>>();
        var commandData = new Dictionary<string,object>
        {
          {"commandName", commandName},
          {"fileType", (int)SelectedItem.FileType},
          {"types", types}
        };
        switch (commandName)
        {
          case "InsertFamily":
            var assetPath = TransferService.DownloadAssets(SelectedItem.CurrentRevisionId, DesignProgram, SelectedItem.Filename, SelectedItem.HasTypeCatalog, (int)FileType.RFA);
            // When the item has a type catalog, the last returned path is taken as the catalog and
            // the first as the family. For a two-path result, path one becomes the queue key and
            // path two is shown in the type picker.
            var catalogPath = assetPath.Result.LastOrDefault();
            types = SelectedItem.HasTypeCatalog ? GetTypesToInsert(catalogPath) : types;
            // GetTypesToInsert returns a new list, and the dictionary still holds the original
            // empty one, so the entry has to be replaced.
            commandData["types"] = types;
            commandDataDict.Add(assetPath.Result.First(), commandData);
            break;
          case "InsertSchedule":
            var schedulePath = TransferService.DownloadAssets(SelectedItem.CurrentRevisionId, DesignProgram, SelectedItem.Filename, SelectedItem.HasTypeCatalog, (int)FileType.SCHEDULE);
            commandDataDict.Add(schedulePath.Result.First(), commandData);
            break;
          // Insert never passes "OpenPDF". This branch returns early; its own progress window is
          // closed in the finally below.
          case "OpenPDF":
            DownloadAndOpenPdf();
            return;
        }

        CommandQueue.Add(commandDataDict);
      }
      finally
      {
        loadPage.Close();
      }
    }

    private List<string> GetTypesToInsert(string tcPath)
    {
      var typeViewPage = new TypeCatalogView(tcPath, new List<string>(), RevisionTypeEnum.Unknown);
      // ShowDialog returns a nullable bool, and null is treated as a cancel. A cancelled dialog or
      // one with no types chosen gives an empty list.
      if ((typeViewPage.ShowDialog() ?? false) && typeViewPage.SelectedTypes.Count>0)
      {
        return typeViewPage.SelectedTypes;
      }      
      return new List<string>();
    }

    private void ApplyFilter()
    {
      // Starts from an empty result view, so a search that throws or is still in flight does not
      // leave the previous results showing.
      SearchResultViewModel = new SearchResultViewModel(null);
      if (!string.IsNullOrEmpty(FuzzyFilter))
      {
        try
        {
          // checks if a string is a Product number
          var productNumbers = new List<string>();
          // Collects every non-overlapping run of eight digits. "ab123456789" yields "12345678",
          // because the ninth digit alone cannot form a match. Only the first number found is sent
          // to the catalogue.
          for(Match match=Regex.Match(FuzzyFilter, @"\d{8}", RegexOptions.IgnoreCase); 
            match.Success; match=match.NextMatch())
          {
            productNumbers.Add(match.Value);  
          }          
          
          if (productNumbers.Count>0)
          {
            // The continuation runs on the caller's synchronization context when there is one.
            // It runs after this method has already raised its change notifications, and is
            // ignored if the filter changed meanwhile. A failed request hides the results.
            var filter = FuzzyFilter;
            SearchWithProductNumbers(productNumbers)
              .ContinueWith((t =>
              {
                var error = t.Exception;
                if (filter != FuzzyFilter)
                  return;
                if (error != null || t.IsCanceled)
                {
                  IsSearchVisible = false;
                  RaisePropertyChanged("IsSearchVisible");
                  RaisePropertyChanged("IsBackButtonVisible");
                  return;
                }
                UpdateUiFromSearch(t.Result);
              }), SynchronizationContext.Current != null ? TaskScheduler.FromCurrentSynchronizationContext() : TaskScheduler.Current);
          }
          else
          {
            // The term search is synchronous, so its results are published before the
            // notifications below run.
            UpdateUiFromSearch(SearchWithTerm(FuzzyFilter));
          }  
        }
        catch (Exception )
        {
          // Only errors raised synchronously land here, such as a term search that throws.
          // Failures of the product-number request surface in the continuation instead.
          IsSearchVisible = false;
        }        
      }
      else
      {
        // An empty or null filter returns to the home state and clears the results count.
        IsHomePage = true;
        ResultsText = "";
        IsSearchVisible = false;
      }
      RaisePropertyChanged("SearchResultViewModel");
      RaisePropertyChanged("IsHomePage");
      RaisePropertyChanged("IsSearchVisible");
      RaisePropertyChanged("IsBackButtonVisible");
      RaisePropertyChanged("ResultsText");
    }

    private void UpdateUiFromSearch(List<DorbeliaDataModel> dorbeliaResults)
    {
      // A list of three items gives "3 results". "No results" appears only when
      // SearchResultViewModel reports a null collection.
      SearchResultViewModel = new SearchResultViewModel(dorbeliaResults);
      IsHomePage = false;
      IsSearchVisible = true;
      ResultsText = SearchResultViewModel.SearchResultCollection!=null ? SearchResultViewModel.SearchResultCollection.Count + " results" : "No results";
      RaisePropertyChanged("SearchResultViewModel");
      RaisePropertyChanged("IsHomePage");
      RaisePropertyChanged("IsSearchVisible");
      RaisePropertyChanged("IsBackButtonVisible");
      RaisePropertyChanged("ResultsText");
      IsHomePage = false;
      IsSearchVisible = true;
    }

    public void RaiseFileTypesPropertyChanged()
    {
      // The summary text is recomputed on every read, so raising these notifications is what makes
      // bound controls read the current selection again.
      RaisePropertyChanged("FileTypesText");
      RaisePropertyChanged("FileTypes");
    }
    
    public void RaiseStandardsPropertyChanged()
    {
      RaisePropertyChanged("StandardssText");
      RaisePropertyChanged("Standards");
    }

    public void RaiseChannelsTextChanged()
    {
      RaisePropertyChanged("Channels");
    }

    public void ShowProgress()
    {
      // Switches to the load screen. IsBackButtonVisible depends on IsSearchVisible and
      // IsSearchingVisible, but it is not raised here.
      IsHomePage = false;
      IsSearchVisible = true;
      IsSearchingVisible = false;
      IsLoadScreenVisible = true;
      RaisePropertyChanged("IsHomePage");
      RaisePropertyChanged("IsSearchVisible");
      RaisePropertyChanged("IsSearchingVisible");
      RaisePropertyChanged("IsLoadScreenVisible");
    }

    public void HideProgress()
    {
      // Restores the home state. IsSearchingVisible becomes true again, so a later search can show
      // the back button.
      IsHomePage = true;
      IsSearchVisible = false;
      IsSearchingVisible = true;
      IsLoadScreenVisible = false;
      RaisePropertyChanged("IsHomePage");
      RaisePropertyChanged("IsSearchVisible");
      RaisePropertyChanged("IsSearchingVisible");
      RaisePropertyChanged("IsLoadScreenVisible");
    }
  }
}
