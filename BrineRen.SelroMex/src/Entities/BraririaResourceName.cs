/*
 * Holds the five parts of a resource name, tests whether a pattern name covers a concrete one part
 * by part, and formats the parts back to text.
 */
namespace BrineRen.SelroMex.Entities
{
    /// <summary>
    /// A resource name "brn:region:service:company:type/id", where "*" in a part matches anything.
    /// </summary>
    public struct BraririaResourceName
    {
        /// <summary>
        /// default(BraririaResourceName) leaves every part null.
        /// </summary>
        public BraririaResourceName(string region, string service, string companyId, string resourceType, string resourceId)
        {
            Region = region;
            Service = service;
            CompanyId = companyId;
            ResourceType = resourceType;
            ResourceId = resourceId;
        }

        public string Region { get; set; }
        public string Service { get; set; }
        public string CompanyId { get; set; }
        public string ResourceType { get; set; }
        public string ResourceId { get; set; }

        /// <summary>
        /// Wildcards count only on this side, as in Action.Includes.
        /// </summary>
        public bool Includes(BraririaResourceName resource)
        {
            // All five parts must match: region "*" with service "s3" includes region "eu" with
            // service "s3" only if the other three parts are also equal or "*".
            return Matches(Region, resource.Region) && Matches(Service, resource.Service) && Matches(CompanyId, resource.CompanyId)
                && Matches(ResourceType, resource.ResourceType) && Matches(ResourceId, resource.ResourceId);
        }

        private static bool Matches(string pattern, string value)
        {
            // Only a whole "*" is a wildcard: "ab*" matches just the text "ab*". Comparison is
            // exact and case-sensitive, and a null pattern matches only null.
            return pattern == "*" || pattern == value;
        }

        public override string ToString()
        {
            // Null parts come out as empty text, as string concatenation treats null as empty.
            return "brn:" + Region + ":" + Service + ":" + CompanyId + ":" + ResourceType + "/" + ResourceId;
        }
    }
}
