/*
 * Attribute data tying a property or field to an Elasticsearch mapping. Because multiple uses are
 * allowed, one member can carry separate settings for several indexes, each keyed by MappingName.
 */
using System;
using BrineRen.SelroMex.Enums;

namespace BrineRen.SelroMex.Util.CodeAttributes
{
    /// <summary>
    /// Marks a member for the Elasticsearch mapping of the named index.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = true)]
    public class NestMemberMappingAttribute : Attribute
    {
        /// <summary>
        /// MappingName is fixed here; the other settings are optional named arguments that default
        /// to null, false or the enum's zero value.
        /// </summary>
        public NestMemberMappingAttribute(string mappingName)
        {
            MappingName = mappingName;
        }

        public string MappingName { get; }

        public NestMappingType ElasticType { get; set; }

        public string ElasticIndex { get; set; }

        public string ElasticAnalyzer { get; set; }

        public bool IsCollection { get; set; }
    }
}
