using System.Collections.Generic;
using BrineRen.RevitCommon;
using Newtonsoft.Json;

namespace BrineRen.RevitMaterials.Materials
{
    /// <summary>
    /// A text row. From an asset property the value is read as a string property; any other kind
    /// of property throws, which callers turn into a "Data Unavailable" row.
    /// </summary>
    public class MaterialAssetStringProperty : MaterialAssetProperty
    {
        public MaterialAssetStringProperty(string name, string value) : base(name, "string")
        {
            Value = value;
        }

        public MaterialAssetStringProperty(string name, IAssetProperty property)
            : this(name, ((IAssetPropertyString)property).Value) { }

        [JsonProperty("value")]
        public string Value { get; }
    }

    public class MaterialAssetBoolProperty : MaterialAssetProperty
    {
        public MaterialAssetBoolProperty(string name, bool value) : base(name, "bool")
        {
            Value = value;
        }

        public MaterialAssetBoolProperty(string name, IAssetProperty property)
            : this(name, ((IAssetPropertyBoolean)property).Value) { }

        [JsonProperty("value")]
        public bool Value { get; }
    }

    /// <summary>
    /// A colour row holding the red, green, blue and alpha values, each from 0 to 1.
    /// </summary>
    public class MaterialAssetColorProperty : MaterialAssetProperty
    {
        public MaterialAssetColorProperty(string name, IAssetProperty property) : base(name, "color")
        {
            Value = ((IAssetPropertyDoubleArray4d)property).GetValueAsDoubles();
        }

        [JsonProperty("value")]
        public IList<double> Value { get; }
    }

    /// <summary>
    /// A number row. Minimum and Maximum give the range a slider shows; they are left out of the
    /// JSON when not set.
    /// </summary>
    public class MaterialAssetDoubleProperty : MaterialAssetProperty
    {
        public MaterialAssetDoubleProperty(string name, double value) : this(name, value, "double") { }

        public MaterialAssetDoubleProperty(string name, IAssetProperty property)
            : this(name, ((IAssetPropertyDouble)property).Value) { }

        protected MaterialAssetDoubleProperty(string name, double value, string type) : base(name, type)
        {
            Value = value;
        }

        [JsonProperty("value")]
        public double Value { get; }

        [JsonProperty("minimum", NullValueHandling = NullValueHandling.Ignore)]
        public double? Minimum { get; set; }

        [JsonProperty("maximum", NullValueHandling = NullValueHandling.Ignore)]
        public double? Maximum { get; set; }
    }

    /// <summary>
    /// A length row, in the display unit stored with the distance property.
    /// </summary>
    public class MaterialAssetDistanceProperty : MaterialAssetDoubleProperty
    {
        public MaterialAssetDistanceProperty(string name, IAssetProperty property)
            : base(name, ((IAssetPropertyDistance)property).Value, "distance") { }
    }

    /// <summary>
    /// A fraction from 0 to 1 shown as a percentage from 0 to 100.
    /// </summary>
    public class MaterialAssetPercentProperty : MaterialAssetDoubleProperty
    {
        public MaterialAssetPercentProperty(string name, IAssetProperty property)
            : base(name, ((IAssetPropertyDouble)property).Value * 100, "percent")
        {
            Minimum = 0;
            Maximum = 100;
        }
    }
}
