using System.Collections.Generic;
using System.Linq;
using BrineRen.ValviNor.UI.API;

namespace BrineRen.ValviNor.UI.Infrastructure
{
  /// <summary>
  /// Request bodies for the catalogue service.
  /// </summary>
  public static class Utilities
  {
    /// <summary>
    /// Asks searchfiles for every item of the catalogue's file types under any standard's tag,
    /// projected by jq to the fields DorbeliaDataModel reads.
    /// </summary>
    public static Dictionary<string, object> StandardRequests => new Dictionary<string, object>
    {
      {"size", 10000},
      {"terms", "*"},
      {"tags", new ApiHelpers().Filters.Select(f => f.Tag).ToList()},
      {"fileTypes", new ApiHelpers().FileTypeIds.Select(f => f.Id).ToList()},
      {"jq", "map(. as $root | {Channels, Tags, FileType, RepositoryFileId, CurrentRevisionId, Title, Filename, PreviewImageUrl, HasTypeCatalog, RevisionNumber, Category, Created: .Revisions[0]? | .Created, Parameters: (.Parameters // []) | map({Name,Value,RevitYear})})"}
    };
  }
}
