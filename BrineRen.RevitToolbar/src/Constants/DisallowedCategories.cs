using System.Collections.Generic;
using BrineRen.RevitCommon;

namespace BrineRen.RevitToolbar.Constants
{
    /// <summary>
    /// Categories whose content is never offered to the library: annotation and project
    /// infrastructure that only makes sense inside its own project.
    /// </summary>
    public static class DisallowedCategories
    {
        private static readonly HashSet<BuiltInCategory> Categories = new HashSet<BuiltInCategory>
        {
            BuiltInCategory.OST_TitleBlocks,
            BuiltInCategory.OST_Levels,
            BuiltInCategory.OST_Grids,
            BuiltInCategory.OST_Viewers,
            BuiltInCategory.OST_Views,
            BuiltInCategory.OST_Sheets,
            BuiltInCategory.OST_Cameras,
            BuiltInCategory.OST_ProjectInformation,
            BuiltInCategory.OST_Materials
        };

        public static bool IsDisallowed(ICategory category)
        {
            return category != null && Categories.Contains((BuiltInCategory)category.Id.Value);
        }
    }
}
