using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;
using Newtonsoft.Json;
using BrineRen.ValviNor.UI.DataModels;
using BrineRen.ValviNor.UI.Enums;

namespace BrineRen.ValviNor.UI.Infrastructure
{
  /// <summary>
  /// Fetches the catalogue and downloads its files from the catalogue service. The service's base
  /// address is the app.config key "CatalogueAddress".
  /// </summary>
  public static class TransferService
  {
    public static string CatalogueAddress =>
      ConfigurationManager.AppSettings["CatalogueAddress"] ?? "http://127.0.0.1:8095/addins/pumps/api";

    /// <summary>
    /// Every catalogue item, from searchfiles with Utilities.StandardRequests.
    /// </summary>
    public static async Task<List<DorbeliaDataModel>> FetchCatalogue()
    {
      using (var httpClient = new HttpClient())
      {
        var content = new StringContent(JsonConvert.SerializeObject(Utilities.StandardRequests));
        content.Headers.ContentType = new MediaTypeHeaderValue("application/json");
        var response = await httpClient.PostAsync(CatalogueAddress + "/searchfiles", content).ConfigureAwait(false);
        response.EnsureSuccessStatusCode();
        return JsonConvert.DeserializeObject<List<DorbeliaDataModel>>(await response.Content.ReadAsStringAsync().ConfigureAwait(false));
      }
    }

    /// <summary>
    /// Downloads a revision into the temp folder and returns the local paths: the file first, then
    /// its type catalog (same name, .txt) when it has one. A name without extension gets the file
    /// type's. Awaits without the caller's context, so blocking on Result does not deadlock.
    /// </summary>
    public static async Task<IEnumerable<string>> DownloadAssets(string revisionId, int designProgram, string fileName, bool hasTypeCatalog, int fileType)
    {
      var folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "ValviNor", revisionId)).FullName;
      if (!Path.HasExtension(fileName))
        fileName += ((FileType)fileType).GetFileTypeExtensions()[0].ToLower();
      var assetUrl = $"{CatalogueAddress}/download/{revisionId}";
      var paths = new List<string> {Path.Combine(folder, fileName)};
      if (hasTypeCatalog)
        paths.Add(Path.ChangeExtension(paths[0], ".txt"));

      using (var httpClient = new HttpClient())
      {
        await Download(httpClient, $"{assetUrl}?designProgram={designProgram}&fileType={fileType}", paths[0]).ConfigureAwait(false);
        if (hasTypeCatalog)
          await Download(httpClient, assetUrl + "/typecatalog", paths[1]).ConfigureAwait(false);
      }
      return paths;
    }

    private static async Task Download(HttpClient httpClient, string url, string path)
    {
      var response = await httpClient.GetAsync(url).ConfigureAwait(false);
      response.EnsureSuccessStatusCode();
      File.WriteAllBytes(path, await response.Content.ReadAsByteArrayAsync().ConfigureAwait(false));
    }
  }
}
