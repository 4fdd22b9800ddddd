/*
 * Builds materials in the StandIn document from hand-made appearance and structural assets, then
 * checks the JSON that MaterialParser and AppearanceAsset.Make produce from them. Parse first
 * stores an extensible-storage entity on the material holding one file, oak.png with three bytes,
 * and then asks the parser for the material data. That data lists the appearance and physical
 * assets as named sections of name/value rows, plus a map from file name to Base64 content.
 * Section, Row and Names pick sections and rows out by their "name" fields.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.ExtensibleStorage;
using Autodesk.Revit.DB.Visual;
using StructuralAssetClass = Autodesk.Revit.DB.StructuralAssetClass;
using BrineRen.Revit;
using BrineRen.RevitCommon;
using BrineRen.RevitMaterials.Materials.Appearance;
using Newtonsoft.Json.Linq;
using Xunit;

namespace BrineRen.RevitMaterials.Tests
{
    /// <summary>Material description through MaterialParser on the Revit stand-in.</summary>
    public class MaterialParserTests
    {
        /// <summary>
        /// Static, so every test in this class builds its two schemas under the same pair of GUIDs.
        /// </summary>
        private static readonly Guid FileGuid = Guid.NewGuid(), FilesGuid = Guid.NewGuid();
        /// <summary>
        /// Nothing in these tests writes this file; only its path is stored in the entity.
        /// </summary>
        private static readonly string Oak = Path.Combine(Path.GetTempPath(), "library", "oak.png");
        private readonly StandIn _s = new StandIn();

        private static Asset MakeAsset(string name, params AssetProperty[] properties)
        {
            var asset = new Asset(name);
            foreach (var p in properties) asset.Add(p);
            return asset;
        }

        /// <summary>
        /// A connected asset of the UnifiedBitmapSchema kind whose bitmap property holds the path;
        /// for Oak the parser reports the file name "oak.png".
        /// </summary>
        private static Asset Bitmap(string path) => MakeAsset("UnifiedBitmapSchema", new AssetPropertyString("unifiedbitmap_Bitmap", path));

        /// <summary>
        /// Every colour property gets RGBA 0.5, 0.25, 0, 1, the value the tests look for in Color
        /// rows; connected attaches a bitmap or other asset to it.
        /// </summary>
        private static AssetPropertyDoubleArray4d Color(string name, Asset connected = null)
        {
            var p = new AssetPropertyDoubleArray4d(name, new[] { 0.5, 0.25, 0, 1 });
            if (connected != null) p.AddConnectedAsset(connected);
            return p;
        }

        /// <summary>
        /// Reuses the template's material named Oak, which Named requires to be unique, and points
        /// it at newly created appearance and property-set elements.
        /// </summary>
        private Material AddMaterial(Asset appearance, StructuralAsset structural)
        {
            var material = _s.Named<Material>("Oak");
            material.AppearanceAssetId = AppearanceAssetElement.Create(_s.Doc, appearance.Name, appearance).Id;
            material.StructuralAssetId = PropertySetElement.Create(_s.Doc, structural).Id;
            return material;
        }

        private static Schema BuildSchema(Guid guid, Action<SchemaBuilder> addFields)
        {
            // Format "N" gives the GUID as 32 hex digits without hyphens, so each GUID yields its
            // own schema name.
            var builder = new SchemaBuilder(guid).SetSchemaName("Files" + guid.ToString("N"));
            addFields(builder);
            return builder.Finish();
        }

        private JObject Parse(Material material, List<string> paths)
        {
            // The file schema holds one file's name and bytes, and the files schema holds an array
            // of such entities; SetSubSchemaGUID ties the array to the first schema, so that
            // schema is built first.
            var fileSchema = BuildSchema(FileGuid, b => { b.AddSimpleField("Filename", typeof(string)); b.AddArrayField("Data", typeof(byte)); });
            var filesSchema = BuildSchema(FilesGuid, b => b.AddArrayField("Files", typeof(Entity)).SetSubSchemaGUID(FileGuid));

            var file = new Entity(fileSchema);
            file.Set("Filename", Oak);
            file.Set<IList<byte>>("Data", new byte[] { 1, 2, 3 });
            var files = new Entity(filesSchema);
            files.Set<IList<Entity>>("Files", new List<Entity> { file });
            // The files entity is stored on the material itself; the same two schemas are also
            // handed to the parser, wrapped in SchemaWrapper.
            material.SetEntity(files);

            // paths is the list of asset folders passed to the parser.
            var json = new MaterialParser(_s.Factory).GetMaterialData(_s.IDoc, (IMaterial)_s.Wrap(material),
                new SchemaWrapper(fileSchema), new SchemaWrapper(filesSchema), paths);
            return JObject.Parse(json);
        }

        /// <summary>
        /// First throws when no section or row has the name, so a missing one fails the test with
        /// an exception rather than returning null.
        /// </summary>
        private static JToken Section(JToken asset, string name) => asset["sections"].First(s => (string)s["name"] == name);
        private static JToken Row(JToken section, string name) => section["properties"].First(p => (string)p["name"] == name)["value"];
        private static string[] Names(JToken list) => list.Select(s => (string)s["name"]).ToArray();

        [Fact]
        public void GenericAppearanceAndConcreteStructureGiveTheirSectionsAndTheMissingTexture()
        {
            // UIDefinition points at the Generic UI file, and the expected section list is that of
            // a generic appearance; the bump reference has no connected asset, so Bump shows
            // Enabled as false.
            var appearance = MakeAsset("Oak finish",
                new AssetPropertyString("UIDefinition", "Mats\\Generic\\GenericUI.xml"),
                new AssetPropertyString("description", "Oiled oak"),
                Color("generic_diffuse", Bitmap(Oak)),
                new AssetPropertyDouble("generic_diffuse_image_fade", 0.8),
                new AssetPropertyDouble("generic_glossiness", 0.3),
                new AssetPropertyBoolean("generic_is_metal", false),
                new AssetPropertyDouble("generic_reflectivity_at_0deg", 0.1),
                new AssetPropertyDouble("generic_reflectivity_at_90deg", 0.2),
                new AssetPropertyDouble("generic_transparency", 0),
                new AssetPropertyDouble("generic_refraction_index", 1.52),
                new AssetPropertyReference("generic_bump_map"),
                new AssetPropertyBoolean("common_Tint_toggle", true),
                Color("common_Tint_color"));
            // The Concrete class with Lightweight set adds the Concrete section; density 2400
            // comes back as the string "2400".
            var structural = new StructuralAsset("Concrete 30", StructuralAssetClass.Concrete) { Density = 2400, ConcreteCompression = 30, Lightweight = true };
            var material = AddMaterial(appearance, structural);

            var data = Parse(material, new List<string> { Path.GetTempPath() });

            Assert.Equal("Oak", (string)data["name"]);
            var look = data["assets"][0];
            Assert.Equal("Appearance", (string)look["kind"]);
            Assert.Equal(new[] { "Information", "Generic", "Reflectivity", "Transparency", "Bump", "Tint" }, Names(look["sections"]));
            Assert.Equal("Oiled oak", (string)Row(Section(look, "Information"), "Description"));
            Assert.Equal(new[] { 0.5, 0.25, 0, 1 }, Row(Section(look, "Generic"), "Color").Values<double>());
            Assert.Equal("oak.png", (string)Row(Section(look, "Generic"), "Image"));
            // generic_is_metal set to false reads as "Non-Metallic".
            Assert.Equal("Non-Metallic", (string)Row(Section(look, "Generic"), "Highlights"));
            Assert.False((bool)Row(Section(look, "Bump"), "Enabled"));

            var physical = data["assets"][1];
            Assert.Equal("Physical", (string)physical["kind"]);
            Assert.Equal(new[] { "Information", "Basic Thermal", "Mechanical", "Concrete" }, Names(physical["sections"]));
            Assert.Equal("2400", (string)Row(Section(physical, "Mechanical"), "Density"));
            Assert.True((bool)Row(Section(physical, "Concrete"), "Lightweight"));

            // The texture is missing from the asset folder, so its stored bytes travel with the JSON.
            Assert.Equal(Convert.ToBase64String(new byte[] { 1, 2, 3 }), (string)data["files"]["oak.png"]);
        }

        [Fact]
        public void AssetClassesWithoutHandlerAreLeftOut()
        {
            // Neither the Odd UI file nor the Undefined structural class has a handler, so both
            // assets are dropped; with no texture referenced, files stays empty even though Parse
            // still stores oak.png on the material.
            var appearance = MakeAsset("Odd", new AssetPropertyString("UIDefinition", "Mats/Odd/OddUI.xml"));
            var material = AddMaterial(appearance, new StructuralAsset("Odd", StructuralAssetClass.Undefined));

            var data = Parse(material, new List<string>());

            Assert.Empty(data["assets"]);
            Assert.Empty(data["files"]);
        }

        [Fact]
        public void ConnectedAssetWithoutBitmapShowsNoImageAndPlainColourStands()
        {
            // Uses localname instead of UIDefinition, and calls AppearanceAsset.Make directly
            // rather than going through MaterialParser.
            var appearance = MakeAsset("Slab",
                new AssetPropertyString("localname", "Concrete"),
                Color("concrete_color"),
                new AssetPropertyInteger("concrete_sealant", 1),
                new AssetPropertyInteger("concrete_finish", 4),
                Color("concrete_bump_map", MakeAsset("Checker", new AssetPropertyInteger("checker_soften", 0))),
                new AssetPropertyDouble("concrete_bump_amount", 0.5),
                new AssetPropertyInteger("concrete_brightmode", 0));
            var element = AppearanceAssetElement.Create(_s.Doc, "Slab", appearance);

            // JObject.FromObject serialises the returned sections so the same Section and Row
            // helpers work on them.
            var sections = JObject.FromObject(AppearanceAsset.Make((IAppearanceAssetElement)_s.Wrap(element)));

            Assert.Equal(new[] { 0.5, 0.25, 0, 1 }, Row(Section(sections, "Concrete"), "Color").Values<double>());
            // The sealant integer 1 reads as "Epoxy".
            Assert.Equal("Epoxy", (string)Row(Section(sections, "Concrete"), "Sealant"));
            Assert.Equal("No image selected.", (string)Row(Section(sections, "Finish Bumps"), "Image"));
            Assert.Equal("None", (string)Row(Section(sections, "Weathering"), "Type"));
            // No tint properties: the tint section falls back to its placeholder row.
            Assert.Equal(new[] { "Data Unavailable" }, Names(Section(sections, "Tint")["properties"]));
        }

        [Fact]
        public void GlazingReflectanceIsShownAsPercentWithItsRange()
        {
            var appearance = MakeAsset("Glass",
                new AssetPropertyString("localname", "Glazing"),
                new AssetPropertyInteger("glazing_transmittance_color", 6),
                Color("glazing_transmittance_map"),
                new AssetPropertyDouble("glazing_reflectance", 0.08),
                new AssetPropertyInteger("glazing_no_levels", 2));
            var element = AppearanceAssetElement.Create(_s.Doc, "Glass", appearance);

            var glazing = Section(JObject.FromObject(AppearanceAsset.Make((IAppearanceAssetElement)_s.Wrap(element))), "Glazing");

            // Rows come in this order, so index 2 below is Reflectance.
            Assert.Equal(new[] { "Color", "Custom Color", "Reflectance", "Sheets of Glass" }, Names(glazing["properties"]));
            // glazing_reflectance 0.08 is reported as 8 with type "percent" and maximum 100, which
            // is the fraction times 100.
            var reflectance = glazing["properties"][2];
            Assert.Equal(8, (double)reflectance["value"], 6);
            Assert.Equal("percent", (string)reflectance["type"]);
            Assert.Equal(100, (double)reflectance["maximum"]);
        }
    }
}
