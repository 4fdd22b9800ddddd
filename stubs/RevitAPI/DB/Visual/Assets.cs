// Stand-in for the Revit API (host program, not rebuilt): rendering (appearance) assets and their
// typed properties. Assets are trees of named properties; a property can carry connected assets
// (e.g. a texture). Public constructors let the stand-in document and the host runner build them.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Autodesk.Revit.DB
{
    public enum AssetType { Appearance = 4 }
}

namespace Autodesk.Revit.DB.Visual
{
    public partial class AssetProperty : IDisposable
    {
        private readonly List<Asset> _connected = new List<Asset>();

        public AssetProperty(string name) { Name = name; }

        public string Name { get; }
        public int NumberOfConnectedProperties => _connected.Count;
        public AssetProperty GetConnectedProperty(int index) => _connected[index];
        public IList<AssetProperty> GetAllConnectedProperties() => _connected.Cast<AssetProperty>().ToList();
        public void AddConnectedAsset(Asset asset) => _connected.Add(asset);
        public void Dispose() { }
    }

    public partial class AssetProperties : AssetProperty
    {
        private readonly List<AssetProperty> _properties = new List<AssetProperty>();

        public AssetProperties(string name) : base(name) { }

        public int Size => _properties.Count;
        public AssetProperty Get(int index) => _properties[index];
        public AssetProperty FindByName(string name) => _properties.FirstOrDefault(p => p.Name == name);
        public bool IsValidIndex(int index) => index >= 0 && index < _properties.Count;

        /// <summary>Adds a property (host side; the host's own assets come with their properties).</summary>
        public T Add<T>(T property) where T : AssetProperty
        {
            _properties.RemoveAll(p => p.Name == property.Name);
            _properties.Add(property);
            return property;
        }
    }

    public partial class Asset : AssetProperties
    {
        public Asset(string name, AssetType assetType = AssetType.Appearance) : base(name) { AssetType = assetType; }
        public AssetType AssetType { get; }
        /// <summary>
        /// Both are always empty in this stub, unlike Revit, where a library asset reports its
        /// library name and title.
        /// </summary>
        public string LibraryName { get; } = "";
        public string Title { get; } = "";
    }

    public partial class AssetPropertyBoolean : AssetProperty
    {
        public AssetPropertyBoolean(string name, bool value) : base(name) { Value = value; }
        public bool Value { get; set; }
    }

    public partial class AssetPropertyInteger : AssetProperty
    {
        public AssetPropertyInteger(string name, int value) : base(name) { Value = value; }
        public int Value { get; set; }
    }

    public partial class AssetPropertyEnum : AssetProperty
    {
        public AssetPropertyEnum(string name, int value) : base(name) { Value = value; }
        public int Value { get; set; }
        public bool IsValidValue(int value) => value >= 0;
    }

    public partial class AssetPropertyInt64 : AssetProperty
    {
        public AssetPropertyInt64(string name, long value) : base(name) { Value = value; }
        public long Value { get; set; }
    }

    public partial class AssetPropertyUInt64 : AssetProperty
    {
        public AssetPropertyUInt64(string name, ulong value) : base(name) { Value = value; }
        public ulong Value { get; set; }
    }

    public partial class AssetPropertyFloat : AssetProperty
    {
        public AssetPropertyFloat(string name, float value) : base(name) { Value = value; }
        public float Value { get; set; }
        public bool IsValidValue(float value) => !float.IsNaN(value) && !float.IsInfinity(value);
    }

    public partial class AssetPropertyDouble : AssetProperty
    {
        public AssetPropertyDouble(string name, double value) : base(name) { Value = value; }
        public double Value { get; set; }
        public bool IsValidValue(double value) => !double.IsNaN(value) && !double.IsInfinity(value);
    }

    /// <summary>A length, kept in the display unit named by <see cref="DisplayUnitType"/>.</summary>
    public partial class AssetPropertyDistance : AssetProperty
    {
        public AssetPropertyDistance(string name, double value, DisplayUnitType displayUnitType) : base(name) { Value = value; DisplayUnitType = displayUnitType; }
        public double Value { get; set; }
        public DisplayUnitType DisplayUnitType { get; }
        public bool IsValidValue(double value) => !double.IsNaN(value) && !double.IsInfinity(value) && value >= 0;
    }

    public partial class AssetPropertyString : AssetProperty
    {
        public AssetPropertyString(string name, string value) : base(name) { Value = value; }
        public string Value { get; set; }
        public bool IsValidValue(string value) => value != null;
    }

    public partial class AssetPropertyTime : AssetProperty
    {
        public AssetPropertyTime(string name, DateTime value) : base(name) { Value = value; }
        public DateTime Value { get; set; }
    }

    public partial class AssetPropertyReference : AssetProperty
    {
        public AssetPropertyReference(string name) : base(name) { }
    }

    /// <summary>Common base of the fixed-size double arrays.</summary>
    public abstract partial class AssetPropertyDoubleArray : AssetProperty
    {
        protected double[] Values;
        protected AssetPropertyDoubleArray(string name, IEnumerable<double> values, int size) : base(name)
        {
            Values = values.ToArray();
            if (Values.Length != size) throw new ArgumentException("Expected " + size + " values.");
        }
        public IList<double> GetValueAsDoubles() => Values.ToList();
        protected DoubleArray ToDoubleArray() { var a = new DoubleArray(); foreach (var d in Values) { var x = d; a.Append(ref x); } return a; }
    }

    public partial class AssetPropertyDoubleArray2d : AssetPropertyDoubleArray
    {
        public AssetPropertyDoubleArray2d(string name, double u, double v) : base(name, new[] { u, v }, 2) { }
        public DoubleArray Value => ToDoubleArray();
    }

    public partial class AssetPropertyDoubleArray3d : AssetPropertyDoubleArray
    {
        public AssetPropertyDoubleArray3d(string name, XYZ value) : base(name, new[] { value.X, value.Y, value.Z }, 3) { }
        public XYZ GetValueAsXYZ() => new XYZ(Values[0], Values[1], Values[2]);
        public void SetValueAsXYZ(XYZ value) => Values = new[] { value.X, value.Y, value.Z };
        public bool IsValidValue(XYZ value) => value != null;
    }

    /// <summary>Four doubles; as a colour, red/green/blue/alpha in 0..1.</summary>
    public partial class AssetPropertyDoubleArray4d : AssetPropertyDoubleArray
    {
        public AssetPropertyDoubleArray4d(string name, IList<double> value) : base(name, value, 4) { }
        public Color GetValueAsColor() => new Color(ToByte(Values[0]), ToByte(Values[1]), ToByte(Values[2]));
        public void SetValueAsColor(Color color) => Values = new[] { color.Red / 255.0, color.Green / 255.0, color.Blue / 255.0, Values[3] };
        public void SetValueAsDoubles(IList<double> value)
        {
            if (!IsValidValue(value)) throw new ArgumentException("Expected 4 values.");
            Values = value.ToArray();
        }
        public bool IsValidValue(Color color) => color != null && color.IsValid;
        public bool IsValidValue(IList<double> value) => value != null && value.Count == 4;
        private static byte ToByte(double d) => (byte)Math.Round(Math.Max(0, Math.Min(1, d)) * 255);
    }

    public partial class AssetPropertyDoubleMatrix44 : AssetPropertyDoubleArray
    {
        public AssetPropertyDoubleMatrix44(string name, IEnumerable<double> values) : base(name, values, 16) { }
        public DoubleArray Value => ToDoubleArray();
    }

    public partial class AssetPropertyFloatArray : AssetProperty
    {
        private readonly List<float> _values;
        public AssetPropertyFloatArray(string name, IEnumerable<float> values) : base(name) { _values = values.ToList(); }
        public IList<float> GetValue() => _values.ToList();
    }

    public partial class AssetPropertyList : AssetProperty
    {
        private List<AssetProperty> _items = new List<AssetProperty>();

        public AssetPropertyList(string name) : base(name) { }

        public IList<AssetProperty> GetValue() => _items.ToList();
        public void SetValue(IList<AssetProperty> value) => _items = value.ToList();
        public bool IsValidValue(IList<AssetProperty> value) => value != null && value.All(v => v != null);
        public void AddNewAssetAsColor(Color value) => InsertNewAssetAsColor(value, _items.Count);
        public void AddNewAssetPropertyDouble(double value) => InsertNewAssetPropertyDouble(value, _items.Count);
        public void AddNewAssetPropertyInteger(int value) => InsertNewAssetPropertyInteger(value, _items.Count);
        public void InsertNewAssetAsColor(Color value, int index) => _items.Insert(index, new AssetPropertyDoubleArray4d(Name, new[] { value.Red / 255.0, value.Green / 255.0, value.Blue / 255.0, 1 }));
        public void InsertNewAssetPropertyDouble(double value, int index) => _items.Insert(index, new AssetPropertyDouble(Name, value));
        public void InsertNewAssetPropertyInteger(int value, int index) => _items.Insert(index, new AssetPropertyInteger(Name, value));
        public void RemoveAssetProperty(int index) => _items.RemoveAt(index);
    }
}
