/*
 * Holds what was read from one design project as a single record: its id, path, sixteen element
 * lists and a shared parameter file name. Newtonsoft.Json serializes it, and the same attributes
 * also drive the analytics index mapping. Value equality lives in one place, Equals(object), and
 * both typed Equals overloads forward to it. That method compares the scalar fields and then each
 * list in order. GetHashCode combines only the id and the path, so equal instances hash alike.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using BrineRen.SelroMex.Enums;
using BrineRen.SelroMex.Util.CodeAttributes;

namespace BrineRen.SelroMex.Entities.Revit
{
    /// <summary>
    /// Contents read from one design project file, keyed by ProjectId. The string fields are mapped
    /// for the analytics index with a case-insensitive exact-match analyzer, and each element list
    /// as a nested collection.
    /// </summary>
    [NestMappingDiscovery("analytics")]
    [Serializable]
    public class ProjectContents : IEquatable<ProjectContents>
    {
        #region Instance Properties

        /// <summary>
        /// The index stores the Guid as a string field, but Equals compares the Guid values
        /// directly, so text casing in the index has no effect on equality here.
        /// </summary>
        [JsonProperty("projectId")]
        [NestMemberMapping("analytics", ElasticType = NestMappingType.String, ElasticAnalyzer = "exactCaseInsensitive")]
        public Guid ProjectId { get; set; }

        /// <summary>
        /// May be null: == treats two nulls as equal, and GetHashCode maps null to 0. The
        /// comparison is ordinal and case-sensitive, so "A.rvt" and "a.rvt" are unequal here even
        /// though the index analyzer matches them.
        /// </summary>
        [JsonProperty("pathname")]
        [NestMemberMapping("analytics", ElasticType = NestMappingType.String, ElasticAnalyzer = "exactCaseInsensitive")]
        public string PathName { get; set; }

        /// <summary>
        /// Every element list starts empty rather than null, so Equals can call SequenceEqual on
        /// it. A list set to null by a caller or by deserialization makes SequenceEqual throw
        /// ArgumentNullException.
        /// </summary>
        [JsonProperty("areas")]
        [NestMemberMapping("analytics", ElasticType = NestMappingType.Container, IsCollection = true)]
        public List<RevitArea> Areas { get; set; } = new List<RevitArea>();

        /// <summary>
        /// When deserialized JSON lacks this key, the initializer's empty list stays in place, so a
        /// document with only "areas" still compares against one whose lists are all empty.
        /// </summary>
        [JsonProperty("draftingViews")]
        [NestMemberMapping("analytics", ElasticType = NestMappingType.Container, IsCollection = true)]
        public List<RevitDraftingView> DraftingViews { get; set; } = new List<RevitDraftingView>();

        [JsonProperty("schedules")]
        [NestMemberMapping("analytics", ElasticType = NestMappingType.Container, IsCollection = true)]
        public List<RevitSchedule> Schedules { get; set; } = new List<RevitSchedule>();

        [JsonProperty("sheets")]
        [NestMemberMapping("analytics", ElasticType = NestMappingType.Container, IsCollection = true)]
        public List<RevitSheet> Sheets { get; set; } = new List<RevitSheet>();

        [JsonProperty("families")]
        [NestMemberMapping("analytics", ElasticType = NestMappingType.Container, IsCollection = true)]
        public List<RevitFamily> Families { get; set; } = new List<RevitFamily>();

        [JsonProperty("systemTypes")]
        [NestMemberMapping("analytics", ElasticType = NestMappingType.Container, IsCollection = true)]
        public List<RevitSystemType> SystemTypes { get; set; } = new List<RevitSystemType>();

        [JsonProperty("materials")]
        [NestMemberMapping("analytics", ElasticType = NestMappingType.Container, IsCollection = true)]
        public List<RevitMaterial> Materials { get; set; } = new List<RevitMaterial>();

        [JsonProperty("fillPatterns")]
        [NestMemberMapping("analytics", ElasticType = NestMappingType.Container, IsCollection = true)]
        public List<RevitFillPattern> FillPatterns { get; set; } = new List<RevitFillPattern>();

        [JsonProperty("imageViews")]
        [NestMemberMapping("analytics", ElasticType = NestMappingType.Container, IsCollection = true)]
        public List<RevitImageView> ImageViews { get; set; } = new List<RevitImageView>();

        [JsonProperty("legends")]
        [NestMemberMapping("analytics", ElasticType = NestMappingType.Container, IsCollection = true)]
        public List<RevitLegend> Legends { get; set; } = new List<RevitLegend>();

        [JsonProperty("levels")]
        [NestMemberMapping("analytics", ElasticType = NestMappingType.Container, IsCollection = true)]
        public List<RevitLevel> Levels { get; set; } = new List<RevitLevel>();

        [JsonProperty("cadLinks")]
        [NestMemberMapping("analytics", ElasticType = NestMappingType.Container, IsCollection = true)]
        public List<RevitCadLink> CadLinks { get; set; } = new List<RevitCadLink>();

        [JsonProperty("rooms")]
        [NestMemberMapping("analytics", ElasticType = NestMappingType.Container, IsCollection = true)]
        public List<RevitRoom> Rooms { get; set; } = new List<RevitRoom>();

        [JsonProperty("spaces")]
        [NestMemberMapping("analytics", ElasticType = NestMappingType.Container, IsCollection = true)]
        public List<RevitSpace> Spaces { get; set; } = new List<RevitSpace>();

        [JsonProperty("worksets")]
        [NestMemberMapping("analytics", ElasticType = NestMappingType.Container, IsCollection = true)]
        public List<RevitWorkset> Worksets { get; set; } = new List<RevitWorkset>();

        /// <summary>
        /// Order counts in Equals: Walls [w1, w2] against [w2, w1] makes SequenceEqual return
        /// false, even though the same elements are present.
        /// </summary>
        [JsonProperty("walls")]
        [NestMemberMapping("analytics", ElasticType = NestMappingType.Container, IsCollection = true)]
        public List<RevitWall> Walls { get; set; } = new List<RevitWall>();

        /// <summary>
        /// Compared last, with ordinal ==, and left out of the hash, so two contents that differ
        /// only here share a hash code but are unequal.
        /// </summary>
        [JsonProperty("sharedParameterFile")]
        [NestMemberMapping("analytics", ElasticType = NestMappingType.String, ElasticAnalyzer = "exactCaseInsensitive")]
        public string SharedParameterFile { get; set; }

        #endregion

        #region Instance Methods

        /// <summary>
        /// Both typed overloads widen to object, so every equality check runs through the single
        /// override below and all entry points give the same result.
        /// </summary>
        bool IEquatable<ProjectContents>.Equals(ProjectContents other) => Equals((object)other);

        /// <summary>
        /// Passing null reaches Equals(object), where the type test fails and false is returned.
        /// </summary>
        public bool Equals(ProjectContents other) => Equals((object)other);

        /// <summary>
        /// Any object that is not a ProjectContents, including null, compares unequal.
        /// </summary>
        public override bool Equals(object obj)
        {
            // The is test also fails for null, so no separate null check is needed before the
            // cast; an instance of a derived type passes it.
            if (!(obj is ProjectContents))
                return false;

            // This cast cannot throw, because the type test above has already passed.
            ProjectContents projectContents = (ProjectContents)obj;

            // Lists compare in order, element by element, using each element's own Equals.
            // RevitElement and its subclasses override nothing here, so their elements match only
            // when they are the same instances.
            return projectContents.ProjectId == ProjectId &&
                projectContents.PathName == PathName &&
                projectContents.Areas.SequenceEqual(Areas) &&
                projectContents.DraftingViews.SequenceEqual(DraftingViews) &&
                projectContents.Schedules.SequenceEqual(Schedules) &&
                projectContents.Sheets.SequenceEqual(Sheets) &&
                projectContents.Families.SequenceEqual(Families) &&
                projectContents.SystemTypes.SequenceEqual(SystemTypes) &&
                projectContents.Materials.SequenceEqual(Materials) &&
                projectContents.FillPatterns.SequenceEqual(FillPatterns) &&
                projectContents.ImageViews.SequenceEqual(ImageViews) &&
                projectContents.Legends.SequenceEqual(Legends) &&
                projectContents.Levels.SequenceEqual(Levels) &&
                projectContents.CadLinks.SequenceEqual(CadLinks) &&
                projectContents.Rooms.SequenceEqual(Rooms) &&
                projectContents.Spaces.SequenceEqual(Spaces) &&
                projectContents.Worksets.SequenceEqual(Worksets) &&
                projectContents.Walls.SequenceEqual(Walls) &&
                projectContents.SharedParameterFile == SharedParameterFile;
        }

        /// <summary>
        /// Uses only ProjectId and PathName, both of which Equals checks, so equal instances always
        /// get the same hash. For example, two contents with the same id and path but different
        /// Walls hash alike and are told apart by Equals. Both properties are settable, so the hash
        /// follows their current values.
        /// </summary>
        public override int GetHashCode() => ProjectId.GetHashCode() ^ (PathName?.GetHashCode() ?? 0);

        #endregion
    }
}
