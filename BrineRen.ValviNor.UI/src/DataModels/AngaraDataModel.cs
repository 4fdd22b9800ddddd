/*
 * Holds raw catalog entry fields. The DorbeliaDataModel constructor copies its revision id, title
 * and repository file id, and AngaraParameterDataModel declares no members.
 */
using System.Collections.Generic;

namespace BrineRen.ValviNor.UI.DataModels
{
    public class AngaraDataModel
    {
        public int FileType { get; set; }
        public string CurrentRevisionId { get; set; }
        public string Title { get; set; }
        public string PreviewImageUrl { get; set; }
        public List<AngaraParameterDataModel> Parameters { get; set; }
        public string RepositoryFileId { get; set; }
        public List<ApiTag> Tags { get; set; }
    }

    public class AngaraParameterDataModel
    { }
}
