/*
 * Base for every analytics record. The constructor copies the element's unique id, narrowed
 * element id and name. It then resolves workset, level and phase ids through three static maps,
 * giving a Guid for worksets and strings for levels and phases. The maps have write-only public
 * setters and are read at construction, so they must be assigned before any derived record is
 * built. An id below zero, or one absent from its map, leaves the matching property null.
 */
using System;
using System.Collections.Generic;
using BrineRen.RevitCommon;
using BrineRen.RevitToolbar.Utils;

namespace BrineRen.RevitToolbar.DataModels.Analytics
{
    public abstract class AnalyticsElement
    {
        /// <summary>
        /// Keyed by workset integer id, and its getter can only be called inside this class.
        /// </summary>
        public static Dictionary<int, Guid> Worksets { private get; set; } = new Dictionary<int, Guid>();

        public static Dictionary<int, string> Levels { private get; set; } = new Dictionary<int, string>();

        public static Dictionary<int, string> Phases { private get; set; } = new Dictionary<int, string>();

        public string Id { get; set; }

        public int ElementId { get; set; }

        public string Name { get; set; }

        public Guid? WorksetId { get; set; }

        public string LevelId { get; set; }

        public bool HasPhases { get; set; }

        public string CreatedPhaseId { get; set; }

        public string DemolishedPhaseId { get; set; }

        /// <summary>
        /// Leaves every property at its default, with no element to read from.
        /// </summary>
        protected AnalyticsElement()
        {
        }

        protected AnalyticsElement(IElement element)
        {
            Id = element.UniqueId;
            ElementId = element.Id.Value.NarrowId();
            Name = element.Name;

            // A null WorksetId gives a null int?, and a lifted comparison with null is false, so
            // the lookup is skipped without an exception. The same holds for the level and phase
            // ids below.
            var worksetId = element.WorksetId?.IntegerValue;
            if (worksetId >= 0 && Worksets.ContainsKey(worksetId.Value))
            {
                WorksetId = Worksets[worksetId.Value];
            }

            var levelId = element.LevelId?.Value.NarrowId();
            if (levelId >= 0 && Levels.ContainsKey(levelId.Value))
            {
                LevelId = Levels[levelId.Value];
            }

            HasPhases = element.HasPhases();

            // An element without phases stops here, leaving both phase ids null.
            if (!HasPhases)
            {
                return;
            }

            var createdPhaseId = element.CreatedPhaseId?.Value.NarrowId();
            if (createdPhaseId >= 0 && Phases.ContainsKey(createdPhaseId.Value))
            {
                CreatedPhaseId = Phases[createdPhaseId.Value];
            }

            var demolishedPhaseId = element.DemolishedPhaseId?.Value.NarrowId();
            if (demolishedPhaseId >= 0 && Phases.ContainsKey(demolishedPhaseId.Value))
            {
                DemolishedPhaseId = Phases[demolishedPhaseId.Value];
            }
        }
    }
}
