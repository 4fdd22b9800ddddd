using System.Collections.Generic;
using System.Linq;
using BrineRen.RevitCommon;
using BrineRen.RevitToolbar.DataModels;

namespace BrineRen.RevitToolbar.Helpers
{
    /// <summary>
    /// Gathers the content of a project document that can be exported to the library.
    /// </summary>
    public class DataCollector
    {
        private readonly IRevitFactory _revitFactory;

        public DataCollector(IRevitFactory revitFactory)
        {
            _revitFactory = revitFactory;
        }

        /// <summary>
        /// System types are the element types that are neither family types nor in a category
        /// the library refuses. With sortByName, every list is ordered by name.
        /// </summary>
        public ProjectDataModel GetProjectData(IDocument doc, bool sortByName)
        {
            var types = _revitFactory.TypeProvider;
            List<T> Collect<T>(System.Type type) where T : IElement
            {
                var list = _revitFactory.NewFilteredElementCollector(doc).OfClass(type).OfType<T>();
                return (sortByName ? list.OrderBy(e => e.Name) : list).ToList();
            }

            return new ProjectDataModel
            {
                Families = Collect<IFamily>(types.FamilyType),
                SystemTypes = Collect<IElementType>(types.SystemTypeType)
                    .Where(t => !t.IsFamilySymbol && t.Category != null && !Constants.DisallowedCategories.IsDisallowed(t.Category)).ToList(),
                DraftingViews = Collect<IViewDrafting>(types.ViewDraftingType),
                Schedules = Collect<IViewSchedule>(types.ViewSchedule),
                Materials = Collect<IMaterial>(types.Material),
                FillPatternElements = Collect<IFillPatternElement>(types.FillPatternElement),
                Sheets = Collect<IViewSheet>(types.ViewSheet)
            };
        }
    }
}
