using System;

namespace BrineRen.SelroMex.Entities
{
    /// <summary>
    /// How well a file matched a search, and why.
    /// </summary>
    public class FileSearchResultScore
    {
        public Guid FileId { get; set; }

        public double Score { get; set; }

        public string HitExplanation { get; set; }
    }
}
