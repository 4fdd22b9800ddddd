// Stand-in for the Revit API (host program, not rebuilt): materials, fill patterns and asset elements.
// Material values and fill patterns live in the element's stored data; rendering/structural/thermal assets in memory.
using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB.Visual;
using Newtonsoft.Json.Linq;

namespace Autodesk.Revit.DB
{
    public partial class Material : Element
    {
        private ElementId GetId(string key) => new ElementId(Data.Value<int?>(key) ?? -1);
        private void SetId(string key, ElementId value) => Data[key] = (value ?? ElementId.InvalidElementId).IntegerValue;
        private Color GetColor(string key) => Data[key] is JArray a ? new Color((byte)a[0], (byte)a[1], (byte)a[2]) : new Color(127, 127, 127);
        private void SetColor(string key, Color c) => Data[key] = c == null ? null : new JArray(c.Red, c.Green, c.Blue);

        public ElementId AppearanceAssetId { get => GetId("appearanceAssetId"); set => SetId("appearanceAssetId", value); }
        public ElementId StructuralAssetId { get => GetId("structuralAssetId"); set => SetId("structuralAssetId", value); }
        public ElementId ThermalAssetId { get => GetId("thermalAssetId"); set => SetId("thermalAssetId", value); }
        public ElementId CutBackgroundPatternId { get => GetId("cutBackgroundPatternId"); set => SetId("cutBackgroundPatternId", value); }
        public ElementId CutForegroundPatternId { get => GetId("cutForegroundPatternId"); set => SetId("cutForegroundPatternId", value); }
        public ElementId SurfaceBackgroundPatternId { get => GetId("surfaceBackgroundPatternId"); set => SetId("surfaceBackgroundPatternId", value); }
        public ElementId SurfaceForegroundPatternId { get => GetId("surfaceForegroundPatternId"); set => SetId("surfaceForegroundPatternId", value); }
        public Color Color { get => GetColor("color"); set => SetColor("color", value); }
        public Color CutBackgroundPatternColor { get => GetColor("cutBackgroundPatternColor"); set => SetColor("cutBackgroundPatternColor", value); }
        public Color CutForegroundPatternColor { get => GetColor("cutForegroundPatternColor"); set => SetColor("cutForegroundPatternColor", value); }
        public Color SurfaceBackgroundPatternColor { get => GetColor("surfaceBackgroundPatternColor"); set => SetColor("surfaceBackgroundPatternColor", value); }
        public Color SurfaceForegroundPatternColor { get => GetColor("surfaceForegroundPatternColor"); set => SetColor("surfaceForegroundPatternColor", value); }
        public string MaterialCategory { get => GetText("materialCategory"); set => SetText("materialCategory", value); }
        public string MaterialClass { get => GetText("materialClass"); set => SetText("materialClass", value); }
        public int Shininess { get => Data.Value<int?>("shininess") ?? 0; set => Data["shininess"] = value; }
        public int Smoothness { get => Data.Value<int?>("smoothness") ?? 50; set => Data["smoothness"] = value; }
        public int Transparency { get => Data.Value<int?>("transparency") ?? 0; set => Data["transparency"] = value; }
        public bool UseRenderAppearanceForShading { get => Data.Value<bool?>("useRenderAppearanceForShading") ?? false; set => Data["useRenderAppearanceForShading"] = value; }
    }

    public partial class FillPatternElement : Element
    {
        public FillPattern GetFillPattern() => FillPattern.FromJson(Data["fillPattern"] as JObject, Name);
        public void SetFillPattern(FillPattern fillPattern)
        {
            Data["fillPattern"] = fillPattern.ToJson();
            Name = fillPattern.Name;
        }
    }

    public partial class FillPattern : IDisposable
    {
        private List<FillGrid> _grids = new List<FillGrid>();

        public string Name { get; set; } = "";
        public FillPatternTarget Target { get; set; }
        public FillPatternHostOrientation HostOrientation { get; set; }
        public bool IsSolidFill => _grids.Count == 0;
        public int GridCount => _grids.Count;
        /// <summary>
        /// This is always true here, even after Dispose, which does nothing, whereas in Revit a
        /// disposed object reports false.
        /// </summary>
        public bool IsValidObject => true;
        public double LengthPerArea => _grids.Sum(g => g.CalculateLengthPerArea());
        public double LinesPerLength => _grids.Sum(g => g.CalculateLinesPerLength());
        public double StrokesPerArea => _grids.Sum(g => g.CalculateStrokesPerArea());
        public FillGrid GetFillGrid(int gridIndex) => _grids[gridIndex];
        public IList<FillGrid> GetFillGrids() => _grids.ToList();
        public void SetFillGrid(int gridIndex, FillGrid fillGrid) => _grids[gridIndex] = fillGrid;
        public void SetFillGrids(IList<FillGrid> fillGrids) => _grids = fillGrids.ToList();
        public bool ExpandDots() => false;
        public bool IsEqual(FillPattern other) => other != null && other.Target == Target && other.HostOrientation == HostOrientation
            && other.GridCount == GridCount && _grids.Zip(other._grids, (a, b) => a.IsEqual(b)).All(x => x);
        public void Dispose() { }

        internal JObject ToJson() => new JObject
        {
            ["name"] = Name, ["target"] = Target.ToString(), ["hostOrientation"] = HostOrientation.ToString(),
            ["grids"] = new JArray(_grids.Select(g => new JObject
            {
                ["angle"] = g.Angle, ["originU"] = g.Origin.U, ["originV"] = g.Origin.V, ["offset"] = g.Offset, ["shift"] = g.Shift, ["segments"] = new JArray(g.GetSegments()),
            })),
        };

        internal static FillPattern FromJson(JObject o, string name)
        {
            var p = new FillPattern { Name = (string)o?["name"] ?? name };
            if (o == null) return p;
            p.Target = Enum.TryParse<FillPatternTarget>((string)o["target"] ?? "", out var t) ? t : FillPatternTarget.Drafting;
            p.HostOrientation = Enum.TryParse<FillPatternHostOrientation>((string)o["hostOrientation"] ?? "", out var h) ? h : FillPatternHostOrientation.ToView;
            foreach (var g in o["grids"] ?? new JArray())
            {
                var grid = new FillGrid { Angle = (double?)g["angle"] ?? 0, Offset = (double?)g["offset"] ?? 0, Shift = (double?)g["shift"] ?? 0, Origin = new UV((double?)g["originU"] ?? 0, (double?)g["originV"] ?? 0) };
                grid.SetSegments((g["segments"] ?? new JArray()).Values<double>().ToList());
                p._grids.Add(grid);
            }
            return p;
        }
    }

    public partial class FillGrid : IDisposable
    {
        private List<double> _segments = new List<double>();
        public double Angle { get; set; }
        public double Offset { get; set; }
        public double Shift { get; set; }
        public UV Origin { get; set; } = new UV(0, 0);
        public bool IsValidObject => true;
        public IList<double> GetSegments() => _segments.ToList();
        public void SetSegments(IList<double> segments) => _segments = segments.ToList();
        public UV GetHatchingDirection() => new UV(Math.Cos(Angle), Math.Sin(Angle));
        public UV GetSegmentDirection() => GetHatchingDirection();
        public double CalculateLinesPerLength() => Offset == 0 ? 0 : 1 / Offset;
        public double CalculateLengthPerArea() => CalculateLinesPerLength();
        public double CalculateStrokesPerArea() => _segments.Count == 0 ? 0 : CalculateLinesPerLength() * _segments.Count / _segments.Sum();
        public int GetPointLineZone(UV point) => Offset == 0 ? 0 : (int)Math.Floor((-(point.U - Origin.U) * Math.Sin(Angle) + (point.V - Origin.V) * Math.Cos(Angle)) / Offset);
        public int GetPointLineZone(UV point, out UV nearestPoint)
        {
            // The nearest point is only the input point here, whereas Revit gives the nearest
            // point on the grid line.
            nearestPoint = point;
            return GetPointLineZone(point);
        }
        public bool IsEqual(FillGrid other) => other != null && other.Angle == Angle && other.Offset == Offset && other.Shift == Shift && other._segments.SequenceEqual(_segments);
        public void Dispose() { }
    }

    /// <summary>
    /// Revit's enum also has Model, but Drafting is the only value here, so FromJson maps any
    /// stored target that it cannot parse, Model included, to Drafting.
    /// </summary>
    public enum FillPatternTarget
    {
        Drafting = 0,
    }

    public enum FillPatternHostOrientation
    {
        ToView = 0,
    }

    public partial class AppearanceAssetElement : Element
    {
        private Asset _asset;
        public Asset GetRenderingAsset() => _asset;
        public void SetRenderingAsset(Asset asset) => _asset = asset;

        public static AppearanceAssetElement Create(Document document, string name, Asset asset)
        {
            var element = document.AddElement(new AppearanceAssetElement(), name, ElementId.InvalidElementId);
            element._asset = asset;
            return element;
        }

        public AppearanceAssetElement Duplicate(string name) => Create(Document, name, _asset);
    }

    public partial class PropertySetElement : Element
    {
        private StructuralAsset _structural;
        private ThermalAsset _thermal;
        public StructuralAsset GetStructuralAsset() => _structural;
        public ThermalAsset GetThermalAsset() => _thermal;
        public void SetStructuralAsset(StructuralAsset structuralAsset) => _structural = structuralAsset;
        public void SetThermalAsset(ThermalAsset thermalAsset) => _thermal = thermalAsset;

        public static PropertySetElement Create(Document document, StructuralAsset structuralAsset)
        {
            var element = document.AddElement(new PropertySetElement(), structuralAsset.Name, ElementId.InvalidElementId);
            element._structural = structuralAsset;
            return element;
        }

        public PropertySetElement Duplicate(Document document, string name)
        {
            var copy = document.AddElement(new PropertySetElement(), name, ElementId.InvalidElementId);
            copy._structural = _structural;
            copy._thermal = _thermal;
            return copy;
        }

        /// <summary>The built-in parameters a physical property set answers from its structural asset.</summary>
        internal override IEnumerable<Parameter> BuiltInParameters()
        {
            var a = _structural;
            if (a == null) yield break;
            yield return Parameter.ReadOnly(this, BuiltInParameter.STRUCTURAL_ASSET_DENSITY, "Density", a.Density);
            yield return Parameter.ReadOnly(this, BuiltInParameter.ISOTROPIC_E, "Young Modulus", a.YoungModulus.X);
            yield return Parameter.ReadOnly(this, BuiltInParameter.ISOTROPIC_PR, "Poisson Ratio", a.PoissonRatio.X);
            yield return Parameter.ReadOnly(this, BuiltInParameter.ISOTROPIC_G, "Shear Modulus", a.ShearModulus.X);
            yield return Parameter.ReadOnly(this, BuiltInParameter.ISOTROPIC_TE, "Thermal Expansion Coefficient", a.ThermalExpansionCoefficient.X);
            yield return Parameter.ReadOnly(this, BuiltInParameter.STRUCTURAL_ASSET_YIELD_STRENGTH, "Yield Strength", a.MinimumYieldStress);
            yield return Parameter.ReadOnly(this, BuiltInParameter.STRUCTURAL_ASSET_ULTIMATE_STRENGTH, "Tensile Strength", a.MinimumTensileStrength);
            yield return Parameter.ReadOnly(this, BuiltInParameter.PHY_MATERIAL_PARAM_CONCRETE_COMPRESSION, "Concrete Compression", a.ConcreteCompression);
            yield return Parameter.ReadOnly(this, BuiltInParameter.PHY_MATERIAL_PARAM_LIGHTWEIGHT, "Lightweight", a.Lightweight);
        }
    }
}
