/*
 * Enumerates the kinds of model data that can be collected. Each member carries a Description
 * attribute from System.ComponentModel, which holds a readable label with spaces where the member
 * name has none.
 */
using System.ComponentModel;

namespace BrineRen.SelroMex.Enums
{
    /// <summary>
    /// Values follow declaration order, so inserting a category renumbers every one after it.
    /// </summary>
    public enum DataCollectionCategory
    {
        /// <summary>
        /// Areas is the first member, so its underlying value is 0.
        /// </summary>
        [Description("Areas")]
        Areas,
        [Description("CAD Imports")]
        CADImports,
        [Description("CAD Links")]
        CADLinks,
        [Description("Drafting Views")]
        DraftingViews,
        [Description("Images")]
        Images,
        [Description("Instance Parameters")]
        InstanceParameters,
        [Description("Levels")]
        Levels,
        [Description("Loadable Families")]
        LoadableFamilies,
        [Description("Plan Regions")]
        PlanRegions,
        [Description("Revisions")]
        Revisions,
        [Description("Revit Links")]
        RevitLinks,
        [Description("Rooms")]
        Rooms,
        [Description("Schedules")]
        Schedules,
        [Description("Sheets")]
        Sheets,
        [Description("Spaces")]
        Spaces,
        [Description("System Families")]
        SystemFamilies,
        [Description("Type Parameters")]
        TypeParameters,
        [Description("Worksets")]
        Worksets,
        /// <summary>
        /// Placed after Worksets rather than in alphabetical order, it takes the value 18 as the
        /// last of the 19 members, so no earlier value shifts.
        /// </summary>
        [Description("System Family Instances")]
        SystemFamilyInstances
    }
}
