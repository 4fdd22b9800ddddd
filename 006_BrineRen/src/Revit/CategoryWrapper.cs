/*
 * Wraps a Revit Category, converting its material and id into wrapper types; a null category is
 * allowed and reported through IsNull.
 */
using BrineRen.RevitCommon;

namespace BrineRen.Revit
{
    public class CategoryWrapper : ICategory
    {
        private Autodesk.Revit.DB.Category _category;
        public CategoryWrapper(Autodesk.Revit.DB.Category category)
        {
            _category = category;
        }

        public bool IsNull => _category == null;

        /// <summary>
        /// Only Name tolerates a null category; Material and Id dereference it directly.
        /// </summary>
        public string Name => _category?.Name;

        public IMaterial Material => new MaterialWrapper(_category.Material);

        public IElementId Id => new ElementIdWrapper(_category.Id);

        public Autodesk.Revit.DB.Category WrappedValue => _category;
    }
}
