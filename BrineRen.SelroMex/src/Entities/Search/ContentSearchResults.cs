/*
 * Holds the raw outcome of a content search (elapsed time, per-program hit counts and matched
 * results) and converts it into a BraririaFileSearchResults.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BrineRen.SelroMex.Enums;

namespace BrineRen.SelroMex.Entities.Search
{
    public class ContentSearchResults
    {
        public string DebugInformation { get; set; }


        public BraririaFileSearchResults ToBraririaFileSearchResults(DesignProgram targetProgram)
        {
            // The None entry's count is taken as the overall total; when it is missing or zero,
            // the counts of all entries are summed instead, so hits of 3 and 4 give 7.
            var noneWeightedHitCount = DetailedHits.FirstOrDefault(h => h.Item1 == DesignProgram.None).Item2;
            if (noneWeightedHitCount == 0)
                noneWeightedHitCount = DetailedHits.Sum(h => h.Item2);

            // Single and ToDictionary throw unless targetProgram appears exactly once in
            // DetailedHits and no program repeats.
            return new BraririaFileSearchResults
            {
                AllYearsHitCount = noneWeightedHitCount,
                ElapsedSearchMilliseconds = Elapsed,
                RepositoryFiles = Results.Select(r => r.SearchResult.ToRepositoryFile()).ToList(),
                TargetYearHits = DetailedHits.Single(r => r.Item1 == targetProgram).Item2,
                YearlyHitCounts = DetailedHits.ToDictionary(h => h.Item1, h => h.Item2),
            };
        }

        /// <summary>
        /// The value -1 marks a search whose elapsed time was never set.
        /// </summary>
        public int Elapsed { get; set; } = -1;
        public List<(DesignProgram, long)> DetailedHits { get; set; } = new List<(DesignProgram, long)>();
        public List<ContentSearchResult> Results { get; set; } = new List<ContentSearchResult>();
    }
}
