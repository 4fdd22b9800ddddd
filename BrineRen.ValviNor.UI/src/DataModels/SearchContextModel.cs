/*
 * Holds search criteria as four lists: tags, free-text terms, channel ids and file type numbers.
 * The parameterless constructor makes all four lists empty. The other two constructors build a
 * channel search or a term search. Each lowercases the tags and terms it receives and gives the
 * criterion it lacks an empty list.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace BrineRen.ValviNor.UI.DataModels
{
    public class SearchContextModel
    {
        public SearchContextModel()
        {
            Tags = new List<string>();
            SearchTerms = new List<string>();
            Channels = new List<Guid>();
            FileTypes = new List<int>();
        }

        public SearchContextModel(
        List<Guid> channels,
        List<string> tags,
        List<int> fileTypes
        )
        {
            Tags = tags.Select(t => t.ToLower()).ToList();
            SearchTerms = new List<string>();
            // These lists are stored by reference, so later changes the caller makes to them show
            // up here.
            Channels = channels;
            FileTypes = fileTypes;
        }

        public SearchContextModel(
            List<string> searchTerms,
            List<string> tags,
            List<int> fileTypes
        )
        {
            Tags = tags.Select(t => t.ToLower()).ToList();
            SearchTerms = searchTerms.Select(s => s.ToLower()).ToList();
            Channels = new List<Guid>();
            FileTypes = fileTypes;
        }

        public List<string> Tags { get; set; }
        public List<string> SearchTerms { get; set; }
        public List<Guid> Channels { get; set; }
        public List<int> FileTypes { get; set; }
    }
}
