using Newtonsoft.Json.Serialization;

namespace BrineRen.RevitToolbar.Utils
{
    /// <summary>
    /// Writes property and dictionary key names in camelCase, as the analytics and web services
    /// expect.
    /// </summary>
    public class JsonCamelCaseResolver : DefaultContractResolver
    {
        public JsonCamelCaseResolver()
        {
            NamingStrategy = new CamelCaseNamingStrategy(true, false);
        }
    }
}
