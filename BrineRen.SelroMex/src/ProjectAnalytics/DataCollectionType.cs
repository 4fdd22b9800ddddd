using BrineRen.SelroMex.Enums;

namespace BrineRen.SelroMex.ProjectAnalytics
{
    /// <summary>
    /// One category of the settings and whether it is collected.
    /// </summary>
    public class DataCollectionType
    {
        public DataCollectionCategory Category { get; set; }

        public bool CollectData { get; set; }
    }
}
