/*
 * Builds a display model of a rendering appearance asset, grouped into named sections. Make reads
 * the asset behind the element, works out its type string with FindType, and picks the subclass
 * that matches it. The constructor indexes every asset property by name into Properties, and the
 * section builders read from that dictionary. Make then sets Name and calls PopulateSections: the
 * Information section comes first, then whatever the subclass adds. The type must be recognised,
 * because an unknown or empty type throws before any section is built.
 */
using System;
using System.Collections.Generic;
using BrineRen.RevitCommon;

namespace BrineRen.RevitMaterials.Materials.Appearance {
    public abstract class AppearanceAsset : MaterialAsset {

        /// <summary>
        /// Thrown by Make when the type string matches no case, including the empty string FindType
        /// returns when the asset has neither a UIDefinition nor a localname property.
        /// </summary>
        public class AppearanceAssetTypeUnknownException : Exception {
            public AppearanceAssetTypeUnknownException(): base() { }
        }

        public static AppearanceAsset Make(IAppearanceAssetElement assetElement) {
            IAsset asset = assetElement.GetRenderingAsset();
            string type = FindType(asset);
            MaterialParser.Log(type);
            AppearanceAsset result;
            // Each material kind is listed twice: once as the display name that comes from
            // localname, and once as the normalised UIDefinition path, so either source picks the
            // same subclass.
            switch (type) {
                case "Ceramic":
                case "mats/ceramic/ceramicui.xml":
                    result = new CeramicAppearanceAsset(asset);
                    break;
                case "Concrete":
                case "mats/concrete/concreteui.xml":
                    result = new ConcreteAppearanceAsset(asset);
                    break;
                case "Generic":
                case "mats/generic/genericui.xml":
                    result = new GenericAppearanceAsset(asset);
                    break;
                case "Glazing":
                case "mats/glazing/glazingui.xml":
                    result = new GlazingAppearanceAsset(asset);
                    break;
                case "Masonry":
                case "mats/masonrycmu/masonrycmuui.xml":
                    result = new MasonryAppearanceAsset(asset);
                    break;
                case "Metal":
                case "mats/metal/metalui.xml":
                    result = new MetalAppearanceAsset(asset);
                    break;
                case "Metallic Paint":
                case "mats/metallicpaint/metallicpaintui.xml":
                    result = new MetallicPaintAppearanceAsset(asset);
                    break;
                case "Mirror":
                case "mats/mirror/mirrorui.xml":
                    result = new MirrorAppearanceAsset(asset);
                    break;
                case "Plastic":
                case "mats/plasticvinyl/plasticvinylui.xml":
                    result = new PlasticAppearanceAsset(asset);
                    break;
                case "Solid Glass":
                case "mats/solidglass/solidglassui.xml":
                    result = new SolidGlassAppearanceAsset(asset);
                    break;
                case "Stone":
                case "mats/stone/stoneui.xml":
                    result = new StoneAppearanceAsset(asset);
                    break;
                case "Wall Paint":
                case "mats/wallpaint/wallpaintui.xml":
                    result = new WallPaintAppearanceAsset(asset);
                    break;
                case "Water":
                case "mats/water/waterui.xml":
                    result = new WaterAppearanceAsset(asset);
                    break;
                case "Wood":
                case "mats/hardwood/hardwoodui.xml":
                    result = new WoodAppearanceAsset(asset);
                    break;
                case "Opaque":
                case "mats/prismopaque/prismopaqueui.xml":
                    result = new PrismOpaqueAppearanceAsset(asset);
                    break;
                case "Transparent":
                case "mats/prismtransparent/prismtransparentui.xml":
                    result = new PrismTransparentAppearanceAsset(asset);
                    break;
                // Prism glazing and prism metal match only by their UIDefinition path, so an asset
                // identified only by localname cannot reach these subclasses.
                case "mats/prismglazing/prismglazingui.xml":
                    result = new PrismGlazingAppearanceAsset(asset);
                    break;
				case "Layered":
                case "mats/prismlayered/prismlayeredui.xml":
					result = new PrismLayeredAppearanceAsset(asset);
					break;
                case "mats/prismmetal/prismmetalui.xml":
                    result = new PrismMetalAppearanceAsset(asset);
                    break;
                default:
                    throw new AppearanceAssetTypeUnknownException();
            }

            // Name has to be set before PopulateSections, because the Information section reads it
            // while it is being built.
            result.Name = assetElement.Name;
            MaterialParser.Log("populate sections");
            result.PopulateSections();
            MaterialParser.Log("populate done");
            return result;
        }

        /// <summary>
        /// UIDefinition takes priority over localname. Its value is lowercased and backslashes
        /// become slashes, so "Mats\Ceramic\CeramicUI.xml" becomes "mats/ceramic/ceramicui.xml".
        /// The localname value is returned unchanged, so matching it stays case-sensitive. The
        /// function returns "" when neither property is present.
        /// </summary>
        protected static string FindType(IAsset asset) {
            for (int i = 0; i < asset.Size; i++) {
                if (asset[i] is IAssetPropertyString stringAsset && stringAsset.Name == "UIDefinition") {
                    return stringAsset.Value.ToLowerInvariant().Replace('\\', '/');
                }
            }
            for (int i = 0; i < asset.Size; i++) {
                if (asset[i] is IAssetPropertyString stringAsset && stringAsset.Name == "localname") {
                    return stringAsset.Value;
                }
            }
            return "";
        }

        protected IAsset Asset;
        protected string Name;
        protected Dictionary<string, IAssetProperty> Properties;

        protected AppearanceAsset(IAsset asset) : base("Appearance") {
            Asset = asset;
            // Dictionary.Add throws if two asset properties share a name, and the constructor then
            // fails.
            Properties = new Dictionary<string, IAssetProperty>();
            for (var i = 0; i < Asset.Size; i++) {
                Properties.Add(Asset[i].Name, Asset[i]);
            }
        }

        /// <summary>
        /// The Information section is always added before the subclass sections, so it comes first
        /// in the output.
        /// </summary>
        protected virtual void PopulateSections() {
            PopulateInformationSection();
            PopulateSubclassSections();
        }

        private void PopulateInformationSection() {

            var section = new MaterialAssetSection("Information");
            // If anything throws partway through, the entries already added stay, a "Data
            // Unavailable" entry is appended, and the section is still added.
            try {
                section.Add(new MaterialAssetStringProperty("Name", Name));
                if (Properties.ContainsKey("description")) {
                    section.Add(new MaterialAssetStringProperty("Description", Properties["description"]));
                }

                if (Properties.ContainsKey("keyword")) {
                    section.Add(new MaterialAssetStringProperty("Keywords", Properties["keyword"]));
                }
            } catch {
                section.Add(new MaterialAssetStringProperty("Data Unavailable", ""));
            }
            AddSection(section);
        }

        /// <summary>
        /// Subclasses call this helper where they want a Tint section. A missing tint key throws
        /// KeyNotFoundException, which the catch turns into "Data Unavailable".
        /// </summary>
        protected void PopulateTintSection() {
            var section = new MaterialAssetSection("Tint");
            try {
                section.Add(new MaterialAssetBoolProperty("Enabled", Properties["common_Tint_toggle"]));
                section.Add(new MaterialAssetColorProperty("Tint Color", Properties["common_Tint_color"]));
            } catch {
                section.Add(new MaterialAssetStringProperty("Data Unavailable", ""));
            }

            AddSection(section);
        }

        /// <summary>
        /// This is the hook subclasses override to add their own sections after Information; the
        /// base adds none.
        /// </summary>
        protected virtual void PopulateSubclassSections() { }
    }
}
