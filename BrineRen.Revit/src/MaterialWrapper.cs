namespace BrineRen.Revit
{
    using RevitCommon;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using ExtensibleStorageAPI = Autodesk.Revit.DB.ExtensibleStorage;
    using MaterialAPI = Autodesk.Revit.DB.Material;

    /// <summary>   A material wrapper. </summary>
    public class MaterialWrapper : ElementWrapper, IMaterial
    {
        /// <summary>   Gets the material. </summary>
        ///
        /// <value> The material. </value>
        protected MaterialAPI _material
        {
            // Backed by the base element field; any element that is not a material reads as null
            // here.
            get { return _element as MaterialAPI; }
            set { _element = value; }
        }

        /// <summary>   Constructor. </summary>
        ///
        /// <param name="material"> The material. </param>
        public MaterialWrapper(MaterialAPI material) : base(material) { }

        /// <summary>   Gets the wrapped value. </summary>
        ///
        /// <value> The wrapped value. </value>
        public new MaterialAPI WrappedValue { get { return _material; } }

        /// <summary>   Gets or sets the identifier of the appearance asset. </summary>
        ///
        /// <value> The identifier of the appearance asset. </value>
        public new IElementId AppearanceAssetId {
            // Each read builds a new wrapper, so two reads do not return the same object.
            get { return new ElementIdWrapper(_material.AppearanceAssetId); }
            // A value that is not an ElementIdWrapper, or null, passes null to the material
            // property.
            set { _material.AppearanceAssetId = (value as ElementIdWrapper)?.WrappedValue; }
        }

        /// <summary>   Gets or sets the color. </summary>
        ///
        /// <value> The color. </value>
        public new IColor Color {
            get { return new ColorWrapper(_material.Color); }
            // A colour that is not a ColorWrapper is passed on as null.
            set { _material.Color = (value as ColorWrapper)?.WrappedValue; }
        }

        /// <summary>   Gets or sets the color of the cut pattern. </summary>
        ///
        /// <value> The color of the cut pattern. </value>
        public new IColor CutPatternColor {
            get { return new ColorWrapper(_material.CutForegroundPatternColor); }
            set { _material.CutForegroundPatternColor = (value as ColorWrapper)?.WrappedValue; }
        }

        /// <summary>   Gets or sets the identifier of the cut pattern. </summary>
        ///
        /// <value> The identifier of the cut pattern. </value>
        public new IElementId CutPatternId {
            get { return new ElementIdWrapper(_material.CutForegroundPatternId); }
            set { _material.CutForegroundPatternId = (value as ElementIdWrapper)?.WrappedValue; }
        }

        /// <summary>   Gets or sets the color of the cut background pattern. </summary>
        ///
        /// <value> The color of the cut background pattern. </value>
        public IColor CutBackgroundPatternColor {
            get { return new ColorWrapper(_material.CutBackgroundPatternColor); }
            set { _material.CutBackgroundPatternColor = (value as ColorWrapper)?.WrappedValue; }
        }

        /// <summary>   Gets or sets the color of the cut foreground pattern. </summary>
        ///
        /// <value> The color of the cut foreground pattern. </value>
        public IColor CutForegroundPatternColor {
            get { return new ColorWrapper(_material.CutForegroundPatternColor); }
            set { _material.CutForegroundPatternColor = (value as ColorWrapper)?.WrappedValue; }
        }

        /// <summary>   Gets or sets the identifier of the cut background pattern. </summary>
        ///
        /// <value> The identifier of the cut background pattern. </value>
        public IElementId CutBackgroundPatternId {
            get { return new ElementIdWrapper(_material.CutBackgroundPatternId); }
            set { _material.CutBackgroundPatternId = (value as ElementIdWrapper)?.WrappedValue; }
        }

        /// <summary>   Gets or sets the identifier of the cut foreground pattern. </summary>
        ///
        /// <value> The identifier of the cut foreground pattern. </value>
        public IElementId CutForegroundPatternId {
            get { return new ElementIdWrapper(_material.CutForegroundPatternId); }
            set { _material.CutForegroundPatternId = (value as ElementIdWrapper)?.WrappedValue; }
        }

        /// <summary>   Gets or sets the material category. </summary>
        ///
        /// <value> The material category. </value>
        public string MaterialCategory {
            get { return _material.MaterialCategory; }
            set { _material.MaterialCategory = value; }
        }

        /// <summary>   Gets or sets the material class. </summary>
        ///
        /// <value> The material class. </value>
        public string MaterialClass {
            get { return _material.MaterialClass; }
            set { _material.MaterialClass = value; }
        }

        /// <summary>   Gets or sets the shininess. </summary>
        ///
        /// <value> The shininess. </value>
        public int Shininess {
            get { return _material.Shininess; }
            set { _material.Shininess = value; }
        }

        /// <summary>   Gets or sets the smoothness. </summary>
        ///
        /// <value> The smoothness. </value>
        public int Smoothness {
            get { return _material.Smoothness; }
            set { _material.Smoothness = value; }
        }

        /// <summary>   Gets or sets the identifier of the structural asset. </summary>
        ///
        /// <value> The identifier of the structural asset. </value>
        public IElementId StructuralAssetId {
            get { return new ElementIdWrapper(_material.StructuralAssetId); }
            set { _material.StructuralAssetId = (value as ElementIdWrapper)?.WrappedValue; }
        }

        /// <summary>   Gets or sets the color of the surface pattern. </summary>
        ///
        /// <value> The color of the surface pattern. </value>
        public IColor SurfacePatternColor {
            get { return new ColorWrapper(_material.SurfaceForegroundPatternColor); }
            set { _material.SurfaceForegroundPatternColor = (value as ColorWrapper)?.WrappedValue; }
        }

        /// <summary>   Gets or sets the identifier of the surface pattern. </summary>
        ///
        /// <value> The identifier of the surface pattern. </value>
        public IElementId SurfacePatternId {
            get { return new ElementIdWrapper(_material.SurfaceForegroundPatternId); }
            set { _material.SurfaceForegroundPatternId = (value as ElementIdWrapper)?.WrappedValue; }
        }

        /// <summary>   Gets or sets the color of the surface background pattern. </summary>
        ///
        /// <value> The color of the surface background pattern. </value>
        public IColor SurfaceBackgroundPatternColor {
            get { return new ColorWrapper(_material.SurfaceBackgroundPatternColor); }
            set { _material.SurfaceBackgroundPatternColor = (value as ColorWrapper)?.WrappedValue; }
        }

        /// <summary>   Gets or sets the color of the surface foreground pattern. </summary>
        ///
        /// <value> The color of the surface foreground pattern. </value>
        public IColor SurfaceForegroundPatternColor {
            get { return new ColorWrapper(_material.SurfaceForegroundPatternColor); }
            set { _material.SurfaceForegroundPatternColor = (value as ColorWrapper)?.WrappedValue; }
        }

        /// <summary>   Gets or sets the identifier of the surface background pattern. </summary>
        ///
        /// <value> The identifier of the surface background pattern. </value>
        public IElementId SurfaceBackgroundPatternId {
            get { return new ElementIdWrapper(_material.SurfaceBackgroundPatternId); }
            set { _material.SurfaceBackgroundPatternId = (value as ElementIdWrapper)?.WrappedValue; }
        }

        /// <summary>   Gets or sets the identifier of the surface foreground pattern. </summary>
        ///
        /// <value> The identifier of the surface foreground pattern. </value>
        public IElementId SurfaceForegroundPatternId {
            get { return new ElementIdWrapper(_material.SurfaceForegroundPatternId); }
            set { _material.SurfaceForegroundPatternId = (value as ElementIdWrapper)?.WrappedValue; }
        }

        /// <summary>   Gets or sets the identifier of the thermal asset. </summary>
        ///
        /// <value> The identifier of the thermal asset. </value>
        public IElementId ThermalAssetId {
            get { return new ElementIdWrapper(_material.ThermalAssetId); }
            set { _material.ThermalAssetId = (value as ElementIdWrapper)?.WrappedValue; }
        }

        /// <summary>   Gets or sets the transparency. </summary>
        ///
        /// <value> The transparency. </value>
        public int Transparency {
            get { return _material.Transparency; }
            set { _material.Transparency = value; }
        }

        /// <summary>   Gets or sets a value indicating whether the use render appearance for shading. </summary>
        ///
        /// <value> True if use render appearance for shading, false if not. </value>
        public bool UseRenderAppearanceForShading {
            get { return _material.UseRenderAppearanceForShading; }
            set { _material.UseRenderAppearanceForShading = value; }
        }

        /// <summary>   Gets the asset file data. </summary>
        ///
        /// <param name="doc">          The document. </param>
        /// <param name="fileSchema">   The file schema. </param>
        /// <param name="filesSchema">  The files schema. </param>
        /// <param name="assetPaths">   The asset paths. </param>
        ///
        /// <returns>   The asset file data. </returns>
        public Dictionary<string, IList<byte>> GetAssetFileData(IDocument doc, ISchema fileSchema, ISchema filesSchema, List<string> assetPaths)
        {
            // Keyed by short file name; the first stored data found for a name is kept and later
            // matches are skipped.
            var dict = new Dictionary<string, IList<byte>>();

            // A second wrapper around the same material, so the document lookup below goes through
            // the shared interface.
            var material = new MaterialWrapper(_material);

            var appearanceAssetElement = doc.GetElement(material.AppearanceAssetId) as IAppearanceAssetElement;
            var asset = appearanceAssetElement?.GetRenderingAsset();

            // A material with no appearance element, or one without a rendering asset, gives an
            // empty result rather than an error.
            if (asset == null)
                return dict;

            // The files schema must be backed by a SchemaWrapper, or this cast throws.
            var revitFilesSchema = ((SchemaWrapper)filesSchema).WrappedValue;
            // The stored files are read from the material's own entity for that schema.
            var materialEntity = _material.GetEntity(revitFilesSchema);

            // Collects one entity per texture file named in the asset tree that is missing from
            // the asset folders.
            var assets = GetAssets(asset, fileSchema, assetPaths);

            foreach (var needed in assets)
            {
                // The name held here is already reduced to a short file name, so it is compared
                // with short names below.
                var name = needed.Get<string>("Filename");

                // Read again for each needed file; an entity without a Files list would fail at
                // the loop below.
                var storedFiles = materialEntity.Get<IList<ExtensibleStorageAPI.Entity>>(revitFilesSchema.GetField("Files"));

                foreach (var storedFile in storedFiles)
                {
                    var storedFilename = storedFile.Get<string>("Filename");
                    // Stored names may carry folders, so only the file name part is compared, e.g.
                    // a stored path ending in wood.png matches wood.png.
                    var storedFileShortName = Path.GetFileName(storedFilename);

                    if (storedFileShortName != name)
                        continue;

                    var data = storedFile.Get<IList<byte>>("Data");

                    if (!dict.ContainsKey(name))
                    {
                        // The bytes are copied into an array so the result does not hold the
                        // storage list.
                        dict.Add(name, data.ToArray());
                    }

                }
            }

            return dict;
        }

        /// <summary>   Gets the assets. </summary>
        ///
        /// <param name="asset">        The asset. </param>
        /// <param name="fileSchema">   The file schema. </param>
        /// <param name="assetPaths">   The asset paths. </param>
        ///
        /// <returns>   The assets. </returns>
        private List<IEntity> GetAssets(IAsset asset, ISchema fileSchema, List<string> assetPaths)
        {
            var result = new List<IEntity>();
            // Walks every property of this asset by index.
            for (int propertyIndex = 0; propertyIndex < asset.Size; propertyIndex++)
            {
                var assetProperty = asset.Get(propertyIndex);

                // Only the thumbnail and unified bitmap properties carry file names that are
                // checked.
                if (assetProperty.Name == "thumbnail" || assetProperty.Name == "unifiedbitmap_Bitmap")
                {
                    var entities = GetAsset(assetProperty, fileSchema, assetPaths);
                    if (entities != null)
                        result.AddRange(entities);
                }

                var connectedAsset = assetProperty.GetAllConnectedProperties();
                // Connected assets are walked recursively, so nested texture maps are gathered
                // too.
                foreach (var item in connectedAsset.OfType<IAsset>())
                {
                    result.AddRange(GetAssets(item, fileSchema, assetPaths));
                }
            }
            return result;
        }

        /// <summary>   Gets entities for the files of an asset property that are missing from the asset paths. </summary>
        ///
        /// <param name="property">     The property. </param>
        /// <param name="fileSchema">   The file schema. </param>
        /// <param name="assetPaths">   The asset paths. </param>
        ///
        /// <returns>   The entities of the missing files. </returns>
        private List<IEntity> GetAsset(IAssetProperty property, ISchema fileSchema, List<string> assetPaths)
        {
            var result = new List<IEntity>();

            // Properties that are not string wrappers give no files.
            var stringProperty = property as AssetPropertyStringWrapper;
            var stringValue = stringProperty?.Value;
            if (stringValue == null)
                return result;

            // One property may list several files separated by '|'; each is checked on its own.
            var splits = stringValue.Split('|');

            foreach (var split in splits)
            {
                // Path.GetFileName returns null only for null input, so this mainly guards that
                // case.
                var filename = Path.GetFileName(split);
                if (filename == null)
                    continue;

                // The same short name is tried in each asset folder.
                var paths = assetPaths.Select(folder => Path.Combine(folder, filename));

                // A file counts as missing if any folder lacks it; with no folders given, nothing
                // is ever reported.
                if (paths.Any(fullPath => !File.Exists(fullPath)))
                {
                    //has not been downloaded
                    var entity = new ExtensibleStorageAPI.Entity(((SchemaWrapper)fileSchema).WrappedValue);

                    // The entity records only the short name, which the caller matches against
                    // stored files.
                    entity.Set("Filename", filename);

                    result.Add(new EntityWrapper(entity));
                }
            }
            return result;
        }
    }
}
