using System.Collections.Generic;

namespace BrineRen.SelroMex.ProjectAnalytics
{
    /// <summary>
    /// Which categories of project data are collected, for a company or one of its projects.
    /// </summary>
    public class DataCollectionSettings
    {
        public List<DataCollectionType> DataCollectionTypes { get; set; } = new List<DataCollectionType>();

        public bool ShowProgressWindow { get; set; }
    }
}
