using System;

namespace BrineRen.SelroMex.Util.CodeAttributes
{
    /// <summary>
    /// Marks a class whose members are mapped for the named Elasticsearch index.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class NestMappingDiscoveryAttribute : Attribute
    {
        public NestMappingDiscoveryAttribute(string mappingName)
        {
            MappingName = mappingName;
        }

        public string MappingName { get; }
    }
}
