/*
 * Holds one file search result: the matching repository files, hit counts per design program and
 * across all years, and elapsed time. The constructor starts both collections empty.
 */
using System;
using System.Collections.Generic;
using BrineRen.SelroMex.Enums;

namespace BrineRen.SelroMex.Entities
{
    public class BraririaFileSearchResults
    {
        public BraririaFileSearchResults()
        {
            this.RepositoryFiles = new List<RepositoryFile>();
            YearlyHitCounts = new Dictionary<DesignProgram, Int64>();
        }

        public Int64 TargetYearHits { get; set; }

        public int ElapsedSearchMilliseconds { get; set; }

        public List<RepositoryFile> RepositoryFiles { get; set; }

        public Dictionary<DesignProgram, Int64> YearlyHitCounts { get; set; }

        public Int64 AllYearsHitCount { get; set; }

        public override string ToString()
        {
            // Reports only the target-year hits and the elapsed time.
            return String.Format("Hits = {0} in {1} ms", TargetYearHits, ElapsedSearchMilliseconds);
        }
    }
}
