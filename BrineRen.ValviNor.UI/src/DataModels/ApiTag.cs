/*
 * Tag record whose TagString setter also stores a lowercased copy in LowerTagString, so the two
 * always stay in step.
 */
using Newtonsoft.Json;

namespace BrineRen.ValviNor.UI.DataModels
{
    public class ApiTag
    {
        private string _tagString;

        public int RepositoryNumber { get; set; }

        public string TagId { get; set; }
        
        public string TagString
        {
            get => _tagString;
            set
            {
                _tagString = value;
                // ToLower is called on the new value, so assigning null throws here.
                LowerTagString = value.ToLower();
            }
        }

        public string LowerTagString { get; private set; }
    }
}
