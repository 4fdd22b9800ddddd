/*
 * Stops one property from being written to JSON: a member named InvalidElementId of type
 * IElementId gets a ShouldSerialize that always returns false. Every other property keeps the
 * default resolver's contract. The static Instance lets callers share one resolver.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using System.Reflection;
using BrineRen.RevitCommon;
using BrineRen.RevitToolbar.Utils;

namespace BrineRen.RevitToolbar.Helpers
{
  public class BatchExportDataSerializationResolver : DefaultContractResolver
  {
    public static BatchExportDataSerializationResolver Instance = new BatchExportDataSerializationResolver();

    protected override JsonProperty CreateProperty(MemberInfo member, MemberSerialization memberSerialization)
    {
      var property = base.CreateProperty(member, memberSerialization);
      if (property.PropertyType == typeof(IElementId) &&
          property.PropertyName == "InvalidElementId")
      {
        property.ShouldSerialize = instance => false;
      }
      return property;
    }
  }
}
