/*
 * Plain holder for one parameter: an optional id, its name, its value as text and a read-only
 * flag.
 */
using BrineRen.RevitCommon;

namespace BrineRen.RevitToolbar.DataModels.Analytics
{
    public class AnalyticsTypeParameter
    {
        public int? Id { get; set; }
        public string Name { get; set; }
        public string Value { get; set; }
        public bool IsReadOnly { get; set; }

        public AnalyticsTypeParameter()
        {
            
        }
    }
}
