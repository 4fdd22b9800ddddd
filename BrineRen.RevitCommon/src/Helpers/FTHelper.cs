/*
 * Classifies Forge type id strings by the namespace before their first colon, and adds or strips a
 * trailing version suffix. Each Is check looks the namespace up in a fixed table and compares the
 * kind it maps to. IsMeasurableSpec also strips the version and then checks the result against a
 * fixed set of ids.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace BrineRen.RevitCommon.Helpers
{
    public static class FTHelper
    {
        /// <summary>
        /// An id whose namespace is not a key makes the indexer throw KeyNotFoundException. An id
        /// that begins with a colon has an empty namespace and maps to "Null".
        /// </summary>
        private static readonly Dictionary<string, string> Namespaces = new Dictionary<string, string>()
        {
            {"autodesk.parameter.group", "GroupTypeId"},
            {"autodesk.revit.category.family", "BuiltInCategoryTypeId"},
            {"autodesk.revit.category.local", "BuiltInCategoryTypeId"},
            {"autodesk.revit.group", "GroupTypeId"},
            {"autodesk.revit.parameter", "ParameterTypeId"},
            {"autodesk.spec", "SpecTypeId"},
            {"autodesk.spec.aec", "SpecTypeId"},
            {"autodesk.spec.aec.electrical", "SpecTypeId"},
            {"autodesk.spec.aec.energy", "SpecTypeId"},
            {"autodesk.spec.aec.hvac", "SpecTypeId"},
            {"autodesk.spec.aec.infrastructure", "SpecTypeId"},
            {"autodesk.spec.aec.piping", "SpecTypeId"},
            {"autodesk.spec.aec.structural", "SpecTypeId"},
            {"autodesk.spec.discipline", "DisciplineTypeId"},
            {"autodesk.spec.measurable", "SpecTypeId"},
            {"autodesk.spec.reference", "SpecTypeId"},
            {"autodesk.spec.string", "SpecTypeId"},
            {"autodesk.unit.symbol", "SymbolTypeId"},
            {"autodesk.unit.unit", "UnitTypeId"},
            {"", "Null"},
        };

        /// <summary>
        /// Entries carry no version suffix, so lookups must go through NoVersion first.
        /// </summary>
        private static readonly HashSet<string> NonMeasurable =
            new HashSet<string>()
            {
                "autodesk.spec.aec.electrical:loadClassification",
                "autodesk.spec.aec:material",
                "autodesk.spec.aec:multilineText",
                "autodesk.spec.aec:numberOfPoles",
                "autodesk.spec:custom",
                "autodesk.spec.reference:image",
                "autodesk.spec:spec.bool",
                "autodesk.spec:spec.int64",
                "autodesk.spec:spec.string",
                "autodesk.spec.string:url"
            };

        /// <summary>
        /// For example, "autodesk.spec.aec:length-2.0.0" gives "autodesk.spec.aec". An id without a
        /// colon returns whole.
        /// </summary>
        private static string GetNamespace(IForgeTypeId ft) => ft.TypeId.Split(new[] {":"}, StringSplitOptions.None)[0];

        public static bool IsBuiltInCategory(IForgeTypeId ft) => Namespaces[GetNamespace(ft)] == "BuiltInCategoryTypeId";

        public static bool IsBuiltInGroup(IForgeTypeId ft) => Namespaces[GetNamespace(ft)] == "GroupTypeId";

        public static bool IsBuiltInParameter(IForgeTypeId ft) => Namespaces[GetNamespace(ft)] == "ParameterTypeId";

        public static bool IsDiscipline(IForgeTypeId ft) => Namespaces[GetNamespace(ft)] == "DisciplineTypeId";

        /// <summary>
        /// Non-spec ids fail IsSpec first, so they are never looked up in the set.
        /// </summary>
        public static bool IsMeasurableSpec(IForgeTypeId ft) => IsSpec(ft) && !NonMeasurable.Contains(NoVersion(ft));

        public static bool IsSpec(IForgeTypeId ft) => Namespaces[GetNamespace(ft)] == "SpecTypeId";

        public static bool IsSymbol(IForgeTypeId ft) => Namespaces[GetNamespace(ft)] == "SymbolTypeId";

        public static bool IsUnit(IForgeTypeId ft) => Namespaces[GetNamespace(ft)] == "UnitTypeId";

        public static bool IsNull(IForgeTypeId ft) => ft.Empty();

        public static string NoVersion(this IForgeTypeId ft) => NoVersion(ft.TypeId);

        public static string NoVersion(string typeId)
        {
            if (!string.IsNullOrEmpty(typeId))
            {
                var split = typeId.Split(new[] {"-"}, StringSplitOptions.None);
                string last = split.Last();
                // The pattern is unanchored, so any three dot-separated digit groups in the last
                // hyphen segment count as a version. For example, "autodesk.spec:custom-1.0.0"
                // gives "autodesk.spec:custom". An id with no hyphen whose whole text matches
                // joins zero segments and returns "".
                if (Regex.Match(last, @"[0-9]+\.[0-9]+\.[0-9]+").Success)
                {
                    return string.Join("-", split.Take(split.Length - 1));
                }
            }

            return typeId;
        }

        /// <summary>
        /// Uses "1.0.0" when no version is given.
        /// </summary>
        public static string AddVersion(string typeId) => AddVersion(typeId, "1.0.0");

        public static string AddVersion(string typeId, string version)
        {
            if (string.IsNullOrEmpty(typeId))
            {
                return "";
            }
            else if (typeId != NoVersion(typeId))
            {
                // An id that already has a version is returned unchanged, so the requested version
                // is not applied to it.
                return typeId;
            }
            else
                return $"{typeId}-{version}";
        }
    }
}
