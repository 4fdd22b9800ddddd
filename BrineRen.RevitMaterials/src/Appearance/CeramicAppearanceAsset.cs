/*
 * Describes a ceramic appearance asset in four sections, in this order: Ceramic, Finish Bumps,
 * Relief Pattern and Tint. Each reads its ceramic_ properties from the shared Properties
 * dictionary. Integer codes are turned into labels, and any section whose property lookup fails is
 * replaced with a "Data Unavailable" entry.
 */
using System;
using BrineRen.RevitCommon;

namespace BrineRen.RevitMaterials.Materials.Appearance {
    public class CeramicAppearanceAsset : AppearanceAsset {
        public CeramicAppearanceAsset(IAsset asset) : base(asset) { }

        /// <summary>
        /// This order sets the order of the sections after the base Information section.
        /// </summary>
        protected override void PopulateSubclassSections() {
            PopulateCeramic();
            PopulateFinishBumps();
            PopulateReliefPattern();
            PopulateTintSection();
        }

        private void PopulateCeramic() {
            var section = new MaterialAssetSection("Ceramic");

            try {
                // If the property is not an integer, the cast gives null and GetNameForType
                // returns "Unknown".
                var type = (Properties["ceramic_type"] as IAssetPropertyInteger)?.Value;
                section.Add(new MaterialAssetStringProperty("Type", GetNameForType(type)));

                // When MakeFromConnected returns null, the plain colour property built from the
                // same asset property is added instead.
                var color = MaterialAssetProperty.MakeFromConnected(Properties["ceramic_color"], null);
                section.Add(color ?? new MaterialAssetColorProperty("Color", Properties["ceramic_color"]));

                var bump = (Properties["ceramic_application"] as IAssetPropertyInteger)?.Value;
                section.Add(new MaterialAssetStringProperty("Finish", GetNameForFinishType(bump)));
            } catch {
                section.Add(new MaterialAssetStringProperty("Data Unavailable", ""));
            }

            AddSection(section);
        }

        /// <summary>
        /// Only the codes 0 and 1 have names; any other value, or null, gives "Unknown".
        /// </summary>
        private string GetNameForType(int? type) {
            switch (type) {
                case 0: return "Ceramic";
                case 1: return "Porcelain";
                default: return "Unknown";
            }
        }

        private string GetNameForFinishType(int? finishType) {
            switch (finishType) {
                case 0: return "High Gloss / Glazed";
                case 1: return "Satin";
                case 2: return "Matte";
                default: return "Unknown";
            }
        }

        private void PopulateFinishBumps() {
            var section = new MaterialAssetSection("Finish Bumps");
            try {
                var type = (Properties["ceramic_bump"] as IAssetPropertyInteger)?.Value;
                // A null type makes the lifted comparison false, so Enabled is false and the type,
                // map and amount entries are skipped.
                section.Add(new MaterialAssetBoolProperty("Enabled", type > 0 == true));
                if (type > 0) {
                    section.Add(new MaterialAssetStringProperty("Type", GetNameForBumpType(type)));
                    // Only the custom bump type, 2, has a map.
                    if (type == 2) {
                        section.Add(MaterialAssetProperty.MakeFromConnected(Properties["ceramic_bump_map"], null));
                    }

                    // The bump amount is limited to the range 0 to 1.
                    section.Add(new MaterialAssetDoubleProperty("Amount", Properties["ceramic_bump_amount"]) {
                        Minimum = 0.0, Maximum = 1
                    });
                }
            } catch {
                section.Add(new MaterialAssetStringProperty("Data Unavailable", ""));
            }

            AddSection(section);
        }

        private string GetNameForBumpType(int? type) {
            switch (type) {
                case 0: return "None";
                case 1: return "Wavy";
                case 2: return "Custom";
                default: return "Unknown";
            }
        }

        private void PopulateReliefPattern() {
            var section = new MaterialAssetSection("Relief Pattern");
            try {
                // The value 0, or a missing integer, counts as disabled. Any positive code turns
                // the pattern on, whatever its value.
                var type = (Properties["ceramic_pattern"] as IAssetPropertyInteger)?.Value;
                section.Add(new MaterialAssetBoolProperty("Enabled", type > 0 == true));
                if (type > 0) {
                    var map = MaterialAssetProperty.MakeFromConnected(Properties["ceramic_pattern_map"], null);
                    // A map is added only when MakeFromConnected produces one; the amount is added
                    // either way.
                    if (map != null) {
                        section.Add(map);
                    }

                    // The relief amount allows up to 2, twice the bump amount's limit.
                    section.Add(new MaterialAssetDoubleProperty("Amount", Properties["ceramic_pattern_amount"]) {
                        Minimum = 0.0, Maximum = 2
                    });
                }
            } catch {
                section.Add(new MaterialAssetStringProperty("Data Unavailable", ""));
            }

            AddSection(section);
        }
    }
}
